/*
 * Holds one puzzle side-experience win as fixed data: the constructor stores the puzzle piece,
 * item ID, atlas name and amount, and the getters return them unchanged alongside constant
 * win-type tags.
 */
using UnityEngine;

namespace MelriRia
{
	public class PuzzleSideExperienceWin : ISideExperienceWin, IWin
	{
		GameObject puzzlePieceToRemove = null;
		long amount = 0;
		string itemID;
		string atlasName;
		
		public PuzzleSideExperienceWin(GameObject puzzlePiece, string itemID, string atlasName, long winAmount)
		{
			this.puzzlePieceToRemove = puzzlePiece;
			this.amount = winAmount;
			this.itemID = itemID;
			this.atlasName = atlasName;
		}

		/// <summary>
		/// Always PUZZLE_WIN, whatever the constructor received.
		/// </summary>
		public SIDE_WIN_TYPE getSideWinType()
		{
			return SIDE_WIN_TYPE.PUZZLE_WIN;
		}

		public WIN_TYPE getWinType()
		{
			return WIN_TYPE.SIDE_EXPERIENCE;
		}

		public long getWinAmount()
		{
			return amount;
		}
		
		// ISideExperienceWin
		public GameObject getPuzzlePieceObject()
		{
			// Passed back as given, so a null piece stays null.
			return puzzlePieceToRemove;
		}
		// ISideExperienceWin
		public string getItemID()
		{
			return itemID;
		}
		// ISideExperienceWin
		public string getAtlasName()
		{
			return atlasName;
		}
		
	}
}
