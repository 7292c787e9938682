/*
 * Extends IWin with a side-win kind, one of two enum values.
 */
namespace MelriRia
{
    public enum SIDE_WIN_TYPE
    {
        PUZZLE_WIN,
        WILD_DRAGON_WIN
    }

    public interface ISideExperienceWin : IWin
    {
        SIDE_WIN_TYPE getSideWinType();
    }
}
