/*
 * Holds one ad's image address, target address and display time, which start as empty strings and
 * five seconds.
 */
using System;

public class AdData
{
    private string imageUrl;
    private string adUrl;
    private int durationSec;

    public AdData()
    {
        ImageURL = string.Empty;
        AdURL = string.Empty;
        Duration_Sec = 5;
    }

    public String ImageURL
    {
        set { imageUrl = value; }
        get { return imageUrl; }
    }

    public String AdURL
    {
        set { adUrl = value; }
        get { return adUrl; }
    }

    /// <summary>
    /// Time in seconds; the setter stores any value, including zero or negative, without checking
    /// it.
    /// </summary>
    public int Duration_Sec
    {
        set { durationSec = value; }
        get { return durationSec; }
    }
}
