/*
 * Holds an interface in MelriRia.Bonuses that declares no members to implement.
 */
namespace MelriRia.Bonuses
{
    public interface ICard
    {
    }
}
