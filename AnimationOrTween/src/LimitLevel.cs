/// <summary>
/// Player levels that unlock parts of the game.
/// </summary>
public static class LimitLevel
{
	/// <summary>
	/// The tournament lobby opens at this level.
	/// </summary>
	public const uint TOURNAMENT_LV = 5;
}
