/*
 * Event arguments carrying a selected rainbow's integer index, set after construction.
 */
using System;
using UnityEngine;

public class RainbowSelectedEventArgs : EventArgs
{
	/// <summary>
	/// Stays zero until RainbowIndex is set.
	/// </summary>
	private int m_rainbowIndex;
	
    public RainbowSelectedEventArgs()
    {
    }

    public int RainbowIndex
	{
		get
		{
			return m_rainbowIndex;
		}
		set
		{
			m_rainbowIndex = value;
		}
	}
}
