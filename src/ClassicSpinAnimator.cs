/*
 * Spins the reels by moving each column's reel down 1000 units over a staggered duration, then
 * finishes the spin once the last column's tween chain completes. The chains are kept so that the
 * last one can carry the completion handler, which clears the spinning flag, resets reel positions
 * and then invokes onAnimationEnd.
 */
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

    /// <summary>
    /// The tween array is sized by the column count, and startSpinAnimation indexes
    /// reelSystem.reels with the same range.
    /// </summary>
    public ClassicSpinAnimator(ReelSystem reelSystem, MachineTableDimensions tableDimensions)
    {
        int reelAmount = tableDimensions.numOfColumns;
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

    public void startSpinAnimation()
    {
        this.f_isAnimatingSpin = true;
        for (int i = 0; i < this.reelTweens.Length; i++)
        {
            // Each column spins a quarter second longer than the one before, so the reels stop in turn.
            var spin = new GoTween(this.reelSystem.reels[i], 1f + 0.25f * i, new GoTweenConfig().
                addTweenProperty(new PositionTweenProperty(new Vector3(0, -1000, 0), true, true)));
            // With three columns the durations come out as 1, 1.25 and 1.5 seconds.
            this.reelTweens[i] = new GoTweenChain().append(spin);
            this.reelTweens[i].play();
        }
        // The last column stops last, so its chain ends the spin.
        this.reelTweens[this.reelTweens.Length - 1].setOnCompleteHandler(chain => this.animationEnd());
    }

    private void animationEnd()
    {
        this.f_isAnimatingSpin = false;
        // Reels are reset and the flag is cleared before the callback runs, so the callback sees a
        // finished spin.
        this.reelSystem.ResetReelsPosition();
        this.onAnimationEnd();
    }
}
