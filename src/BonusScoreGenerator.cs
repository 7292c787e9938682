/*
 * Picks a random bonus score that is a multiple of the given denomination, bounded by the min and
 * max multiplier constants.
 */
using UnityEngine;

public class BonusScoreGenerator
{
    public static readonly int MAX_SCORE_MULTIPLYIER = 625;
    public static readonly int MIN_SCORE_MULTIPLYIER = 75;

    int lowestBonusDenomination = 0;

    public BonusScoreGenerator(int LowestBonusDenomination)
    {
        lowestBonusDenomination = LowestBonusDenomination;
    }

    public int GenerateBonusScore()
    {
        // For denomination 10, Random.Range(8, 62) gives 8..61, so the score is 80..610; a
        // denomination of zero throws on the integer division.
        return Random.Range((int)Mathf.Ceil((float)MIN_SCORE_MULTIPLYIER / lowestBonusDenomination),
                                MAX_SCORE_MULTIPLYIER / lowestBonusDenomination) * lowestBonusDenomination;
    }
}
