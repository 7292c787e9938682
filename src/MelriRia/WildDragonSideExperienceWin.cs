/*
 * Holds one side-experience win: a fixed side-win type and win type, the amount given at
 * construction, and the per-symbol data list.
 */
using System.Collections.Generic;
using UnityEngine;


namespace MelriRia
{
    public class WildDragonSideExperienceWin : ISideExperienceWin
    {
        private long winAmount;
        private List<WildDragonSideExperienceSymbolData> symbolsSideExperienceData;

        public WildDragonSideExperienceWin(long winAmount, List<WildDragonSideExperienceSymbolData> symbolsSideExperienceData)
        {
            this.winAmount = winAmount;
            // The caller's list is stored by reference, so its later changes show here.
            this.symbolsSideExperienceData = symbolsSideExperienceData;
        }

        public SIDE_WIN_TYPE getSideWinType()
        {
            return SIDE_WIN_TYPE.WILD_DRAGON_WIN;
        }

        public WIN_TYPE getWinType()
        {
            return WIN_TYPE.SIDE_EXPERIENCE;
        }

        public long getWinAmount()
        {
            return this.winAmount;
        }

        public List<WildDragonSideExperienceSymbolData> getSymbolsSideExperienceData()
        {
            // Each call builds a new list, so callers can add or remove entries without altering
            // the stored one; a null stored list throws here.
            return new List<WildDragonSideExperienceSymbolData>(this.symbolsSideExperienceData);
        }
    }
}
