/*
 * Holds a class in the MelriRia namespace that declares no members.
 */
namespace MelriRia
{
    public class WildDragonSideExperienceSymbolData
    {
    }
}
