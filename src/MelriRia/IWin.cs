/*
 * Declares a win's kind and long amount; only one kind exists.
 */
namespace MelriRia
{
    public enum WIN_TYPE
    {
        SIDE_EXPERIENCE
    }

    public interface IWin
    {
        WIN_TYPE getWinType();

        long getWinAmount();
    }
}
