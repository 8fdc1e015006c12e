/// <summary>
/// The in-game effects InGameEffect_GUI.Play can show; each picks a voice and an animation.
/// </summary>
public enum eInGameEffectType
{
	NONE,
	READY_GO,
	ROUND_OVER,
	GEE,
	BRAVO,
	FANTASTIC,
	COOL,
	OOPS,
	OMG,
	OH_DEAR,
	FIRST_BINGO,
	SECOND_BINGO,
	THIRD_BINGO,
	BINGO,
	RANDOMBALL_1,
	RANDOMBALL_2,
	RANDOMBALL_3,
	FIXBALL_BOMB,
	PLUS_BOMB,
	X_BOMB,
	XP2,
	COIN2,
	INSTANT_BINGO
}
