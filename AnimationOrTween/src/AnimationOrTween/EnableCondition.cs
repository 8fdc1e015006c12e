/*
 * Three ways to treat a disabled target before play, with zero meaning DoNothing.
 */
namespace AnimationOrTween
{
public enum EnableCondition
{
	DoNothing = 0,
	EnableThenPlay = 1,
	IgnoreDisabledState = 2,
}
}
