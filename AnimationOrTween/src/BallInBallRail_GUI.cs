/*
 * One ball sprite on the rail. It keeps its number, picks a coloured ball sprite from the range
 * that number falls in, and holds the show and die flags that BallRail_GUI reads and sets.
 */
using UnityEngine;

public class BallInBallRail_GUI : MonoBehaviour
{
	private UISprite obj_ball_color_;	
	private UISprite obj_number_;
	private uint	 number_;	// 볼 번호
	public  bool	 is_show_;	// 출력중인가
	public  bool	 is_die_;	// 죽었냐?

	void Start()
	{
		// The child sprites are looked up only here, so calling SetNumber or a colour setter
		// before Start runs on null sprites.
		obj_ball_color_ = transform.FindChild("ballImage").GetComponent<UISprite>();
		obj_number_     = transform.FindChild("number").GetComponent<UISprite>();	
	}
	
	public void SetNumber(uint _number)
	{
		number_ = _number;

		obj_ball_color_.spriteName = "bingo ball_" + GetAlphabet(_number);
		obj_number_.spriteName 	   = "bingo num b" + _number;

		obj_number_.MakePixelPerfect();
	}
	
	public uint GetNumber()
	{
		return number_;
	}
	
	public void SetGrayColor()
	{
		obj_ball_color_.spriteName = "bingo_ball_" + GetAlphabet(number_) + "_gray";
	}
	
	public void SetOriginalColor()
	{
		obj_ball_color_.spriteName = "bingo ball_" + GetAlphabet(number_);
	}
	
	char GetAlphabet(uint number)
	{
		// Leading zeros don't make octal literals in C#, so the ranges are 1-15, 16-30, 31-45,
		// 46-60 and 61-75, and 0 or anything above 75 gives 'x'.
		if(number > 000 && number <= 015){ return 'b'; }
		if(number > 015 && number <= 030){ return 'i'; }
		if(number > 030 && number <= 045){ return 'n'; }
		if(number > 045 && number <= 060){ return 'g'; }
		if(number > 060 && number <= 075){ return 'o'; }
		return 'x';
	}

	public void Refresh()
	{
		// Parks the ball left of the rail at x = -100 and clears both flags, so the rail can reuse
		// the slot.
		transform.localPosition = new Vector3(-100, 0, 0);
		is_show_ = false;
		is_die_ = false;
	}
}
