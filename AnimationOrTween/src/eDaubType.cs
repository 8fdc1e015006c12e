/// <summary>
/// How a cell was daubed: by the player, by a fix ball or by a random ball.
/// </summary>
public enum eDaubType
{
	NORMAL,
	FIX_BALL,
	RANDOM_BALL
}
