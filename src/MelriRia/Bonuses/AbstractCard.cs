/*
 * Base Unity component implementing ICard that holds a touch handler, a sprite list and a revealed
 * flag, with all six behaviour methods virtual and empty, so a subclass supplies the click,
 * display, enable and reset behaviour.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MelriRia.Bonuses {
	public class AbstractCard : MonoBehaviour, ICard {
		private EventHandler _onCardTouch;
		private List<Sprite> _sprites;
		private bool _wasRevealed;

		#region Properties
		public EventHandler onCardTouch {
			get { return _onCardTouch; }
			set { _onCardTouch = value; }
		}

		public List<Sprite> sprites {
			get { return _sprites; }
			set { _sprites = value; }
		}

		public bool wasRevealed {
			get { return _wasRevealed; }
			// Only this class and its subclasses can mark the card as revealed.
			protected set { _wasRevealed = value; }
		}
		#endregion

		public virtual void OnCardClick() {}

		public virtual void displayReset(Action onAnimationEnd) {}

		public virtual void Display(TreasureData treasureData, Sprite sprite, Action onAnimationEnd) {}

		public virtual void Disable() {}

		public virtual void Enable() {}

		public virtual void Reset() {}
	}
}
