/*
 * Holds one line number, set once in the constructor and read-only to outside code.
 */
using UnityEngine;

public class LineDisplayInfo 
{
	int _LineNumber;
	public LineDisplayInfo(int lineNumber)
	{
		this.lineNumber = lineNumber;
	}

	public int lineNumber
	{
		get
		{
			return _LineNumber;
		}

		private set
		{
			_LineNumber = value;
		}
	}
}
