using System;
using MelriRia;
using UnityEngine;

public class ClassicSpinAnimator : MonoBehaviour, ISpinAnimator
{
    private ReelSystem reelSystem;
    private Vector3[] reelStartPositions;
    private GoTweenChain[] reelTweens;
    private AudioSource spinStopSound;
    private Action animationEndCallback;
    private bool isAnimatingSpin;

    public ClassicSpinAnimator(ReelSystem reelSystem, MachineTableDimensions tableDimensions)
    {
        int reelAmount = tableDimensions.numOfColumns;
        // One tween chain per reel column.
        this.reelTweens = new GoTweenChain[reelAmount];
        this.reelSystem = reelSystem;
        this.f_isAnimatingSpin = false;
    }

    public Action onAnimationEnd
    {
        get
        {
            return this.animationEndCallback;
        }
        set
        {
            this.animationEndCallback = value;
        }
    }

    public bool f_isAnimatingSpin
    {
        get
        {
            return this.isAnimatingSpin;
        }
        private set
        {
            this.isAnimatingSpin = value;
        }
    }

    private void animationEnd()
    {
        // Cleared before the reset and callback, so the callback already sees no spin in progress.
        this.f_isAnimatingSpin = false;
        this.reelSystem.ResetReelsPosition();
        // Invoked without a null check, so a callback must be registered before any spin finishes.
        this.onAnimationEnd();
    }
}
