/// <summary>
/// Declares no members, so implementing it requires no code of a class.
/// </summary>
public interface IPresetScoreBonus
{
}
