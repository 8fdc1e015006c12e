/// <summary>
/// Selects the pooled cell effect prefab "Prefab/celleffects/&lt;name&gt;".
/// </summary>
public enum CellEffectType
{
	NONE,
	HIGHLIGHT,
	DAUB,
	RANDOM_BALL,
	FIX_BALL,
	BOMB_A,
	BOMB_P,
	BOMB_X,
	INSERT_BOMB_A,
	INSERT_BOMB_P,
	INSERT_BOMB_X,
	INSERT_COIN,
	INSERT_XP,
	INSERT_INSTANT,
	DAUB_COIN_DOUBLE,
	DAUB_XP_DOUBLE
}
