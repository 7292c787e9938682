using System;
using UnityEngine;

namespace MelriRia
{
    /// <summary>
    /// The reels, one per column, and where each stood when the system got it.
    /// </summary>
    public class ReelSystem
    {
        public Transform[] reels;
        private Vector3[] startPositions;

        public ReelSystem(Transform[] reels)
        {
            this.reels = reels;
            this.startPositions = Array.ConvertAll(reels, reel => reel.localPosition);
        }

        public void ResetReelsPosition()
        {
            for (int i = 0; i < this.reels.Length; i++)
            {
                this.reels[i].localPosition = this.startPositions[i];
            }
        }
    }
}
