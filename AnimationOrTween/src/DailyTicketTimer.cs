/*
 * Counts down a remaining time in seconds and draws it as six digit sprites in hh:mm:ss form.
 * SetTimer sets the seconds, and SetButton switches between a background box and a button.
 */
using UnityEngine;

public class DailyTicketTimer : MonoBehaviour
{
	public UISprite hour_0 ;
	public UISprite hour_1 	;
	public UISprite min_0 	;
	public UISprite min_1 	;
	public UISprite sec_0 	;

	public UISprite sec_1 	;

	public UISprite box_bg_ ;

	public UISprite button_ ;

	protected float left_time_daily_rewards_ ;

	protected int hour = 0 ;
	protected int min = 0 ;
	protected int sec = 0 ;

	void Update ()
	{
		left_time_daily_rewards_ -= Time.deltaTime ;

		if( left_time_daily_rewards_  < 0 )
		{
			// At zero it returns before redrawing, so the last digits drawn stay on screen.
			left_time_daily_rewards_ = 0 ;

			return ;
		}

		// Example: 3725 s gives 1 h, 2 min, 5 s, shown as 01:02:05; hours wrap at 24 because of
		// the 86400 modulo.
		hour = (int)( left_time_daily_rewards_ % 86400 ) / 3600 ;
		min = (int)( left_time_daily_rewards_ % 3600 ) / 60 ;
		sec = (int)( left_time_daily_rewards_ % 60 )  ;

		hour_0.spriteName = "top_time num" + hour / 10 ;
		hour_1.spriteName = "top_time num" + hour % 10 ;

		min_0.spriteName = "top_time num" + min / 10 ;
		min_1.spriteName = "top_time num" + min % 10 ;

		sec_0.spriteName = "top_time num" + sec / 10 ;
		sec_1.spriteName = "top_time num" + sec % 10 ;
	}

	public void SetTimer( uint _left_time_daily_rewards )
	{
		left_time_daily_rewards_ = _left_time_daily_rewards ;
	}

	public void SetButton( bool _is_button )
	{
		box_bg_.enabled = !_is_button ;		// 역전
		button_.gameObject.SetActive( _is_button ) ;
	}
}
