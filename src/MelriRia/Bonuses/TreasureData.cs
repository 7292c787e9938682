/*
 * Holds a class in MelriRia.Bonuses with no fields or methods.
 */
namespace MelriRia.Bonuses
{
    public class TreasureData
    {
    }
}
