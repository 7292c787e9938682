/*
 * Base MonoBehaviour for IPresetScoreBonus components. It holds a bonus denominator, a resource
 * request tag and a show-instructions flag, each settable from outside, and its virtual methods
 * let subclasses replace the default behaviour.
 */
using System;
using UnityEngine;

public class AbstractPresetScoreBonus : MonoBehaviour, IPresetScoreBonus
{
    public int LOWEST_BONUS_DENOMINATOR;

    public string resourceRequestTag;

    bool _shouldShowInstructions;
    public bool ShouldShowInstructions
    {
        get
        {
            return _shouldShowInstructions;
        }
        set
        {
            _shouldShowInstructions = value;
        }
    }


    public virtual void SetBonusDenominator(int bonusDenominator)
    {
        LOWEST_BONUS_DENOMINATOR = bonusDenominator;
    }


    public virtual void SetResourceRequestTag(string resourceRequestTag)
    {
        this.resourceRequestTag = resourceRequestTag;
    }


    /// <summary>
    /// The default returns at once and never calls onBonusEnd, so a caller waiting on that callback
    /// only continues if a subclass overrides this.
    /// </summary>
    public virtual void StartBonus(int scoreAmount, System.Action onBonusEnd)
    {
        return;
    }

}
