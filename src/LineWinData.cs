/*
 * Holds the result of one winning line: its line number, the symbol type, the positions of the
 * matching symbols and the amount won. The constructor sets every value once, because every setter
 * is private.
 */
using UnityEngine;
using System.Collections.Generic;
public  class LineWinData
{
#pragma warning disable 414
    private long winAmountValue;
    private int winningLineValue;
    private OddsData.SYMBOLS symbolTypeValue;
    private List<Vector2> winningSymbolsValue;

    /// <summary>
    /// A long, so amounts above the int range still fit.
    /// </summary>
    public long winAmount
    {
        get
        {
            return winAmountValue;
        }

        private set
        {
            winAmountValue = value;
        }
    }

    public int winningLine
    {
        get
        {
            return winningLineValue;
        }

        private set
        {
            winningLineValue = value;
        }
    }

    public List<Vector2> winningSymbols
    {
        get
        {
            return winningSymbolsValue;
        }

        private set
        {
            winningSymbolsValue = value;
        }
    }

    public OddsData.SYMBOLS symbolType
    {
        get
        {
            return symbolTypeValue;
        }

        private set
        {
            symbolTypeValue = value;
        }
    }
    /// <summary>
    /// The list reference is stored as given, not copied, so later changes by the caller show in
    /// winningSymbols.
    /// </summary>
    public LineWinData (int winningLine, List<Vector2> winningSymbols, long winAmount, OddsData.SYMBOLS symbolType)
	{
		this.symbolType = symbolType;
		this.winAmount = winAmount;
		this.winningLine = winningLine;
        this.winningSymbols = winningSymbols;
    }
}
