/*
 * Holds a card's touch handler, sprite list and revealed flag behind pass-through properties, and
 * declares display, enable, disable and reset hooks that do nothing here, so derived card types
 * supply all behaviour.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace MelriRia.Bonuses
{
    public class AbstractGameCard : MonoBehaviour
    {
        /// <summary>
        /// Nothing in this class raises this handler, so invoking it is left to overrides.
        /// </summary>
        private System.EventHandler _onCardTouch;
        private List<UnityEngine.Sprite> _sprites;
        private bool _wasRevealed;

        public System.EventHandler onCardTouch
        {
            get
            {
                return this._onCardTouch;
            }
            set
            {
                this._onCardTouch = value;
            }
        }

        public List<UnityEngine.Sprite> sprites
        {
            get
            {
                return this._sprites;
            }
            set
            {
                this._sprites = value;
            }
        }

        public bool wasRevealed
        {
            get
            {
                return this._wasRevealed;
            }
            set
            {
                this._wasRevealed = value;
            }
        }

        public virtual void OnCardClick()
        {
        }

        public virtual void displayReset(System.Action onAnimationEnd)
        {
        }

        /// <summary>
        /// onAnimationEnd is never called here, so a caller waiting on it gets no callback unless
        /// an override invokes it.
        /// </summary>
        public virtual void Display(TreasureData treasureData, UnityEngine.Sprite sprite, System.Action onAnimationEnd)
        {
        }

        public virtual void Disable()
        {
        }

        public virtual void Enable()
        {
        }

        /// <summary>
        /// Unity also calls a MonoBehaviour method named Reset in the editor when the component is
        /// added or reset, so an override runs then too.
        /// </summary>
        public virtual void Reset()
        {
        }
    }
}
