/*
 * Declares a start method, a read-only busy flag and a settable Action.
 */
using System;

namespace MelriRia
{
    public interface ISpinAnimator
    {
        Action onAnimationEnd { get; set; }

        bool f_isAnimatingSpin { get; }

        void startSpinAnimation();
    }
}
