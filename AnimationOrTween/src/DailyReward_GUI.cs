/*
 * Shows a daily coin or ticket reward popup and, once it is closed, plays an effect of icons
 * flying to the wallet. Either Show overload sets the sprites and amount, records the reward value
 * and whether it is coins, and activates the panel. OnClose hides the pressed button and starts
 * AnimatingOkayInDailyReward, which launches one AnimatingEachIcon coroutine per effect icon,
 * counts the label down and credits the wallet. When a spin item was recorded, it then opens the
 * daily spin panel before hiding itself.
 */
using UnityEngine;
using System.Collections;
using packet;

public class DailyReward_GUI : MonoBehaviour
{
	public UISprite	obj_title_ ;
	public UISprite 	obj_icon_ ;
	public UISprite obj_icon_text_ ;
	public UILabel	obj_value_ ;

	public BoneItemType 	spin_item_id_ ;
	public DailySpin_GUI	obj_daily_spin_ ;

	public Transform[] 	obj_effect_icons_ ;

	/// <summary>
	/// Amount credited to the wallet at the fourth icon. The label text is used up by the
	/// countdown, so this field keeps the full value.
	/// </summary>
	private uint reward_value_ ;
	private bool is_coin ;

	public void Show( gCoinRewardAck _daily_reward, 
		gSpinRewardAck _spin_reward)		// 데일리 코인 보상 
	{
		is_coin = true ;
		obj_title_.spriteName = "dailyreward_title" ;
		obj_icon_.spriteName = "incoin" ;
		obj_icon_text_.spriteName = "summary coins" ;
		obj_value_.text = _daily_reward.coin.ToString() ;
		reward_value_ = _daily_reward.coin ;
		// A nonzero item here makes the close sequence open the spin wheel afterwards.
		spin_item_id_ = _spin_reward.item ;
		this.gameObject.SetActive( true ) ;

		obj_title_.MakePixelPerfect() ;
		obj_icon_.MakePixelPerfect() ;
		obj_icon_text_.MakePixelPerfect() ;
		
	}

	public void Show( gTicketRewardAck _daily_reward) // 데일리 티켓 보상 
	{
		is_coin = false ;
		obj_title_.spriteName = "bonusticket_title" ;
		obj_icon_.spriteName = "ticket" ;
		obj_icon_text_.spriteName = "summary tickets" ;
		obj_value_.text = _daily_reward.ticket.ToString() ;
		reward_value_ = _daily_reward.ticket ;
		spin_item_id_ = 0 ;		// 연출이 없는 보상
		this.gameObject.SetActive( true ) ;

		obj_title_.MakePixelPerfect() ;
		obj_icon_.MakePixelPerfect() ;
		obj_icon_text_.MakePixelPerfect() ;
	}

	private void OnClose( GameObject _button)
	{
		// Hiding the button first keeps a second click from starting the sequence again.
		_button.SetActive( false ) ;

		StartCoroutine( AnimatingOkayInDailyReward() ) ;
	}

	private IEnumerator AnimatingOkayInDailyReward()
	{
		UserWalletGUI obj_user_wallet = GameObject.Find("Panel-TopInfo").GetComponent<UserWalletGUI>() ;

		// Both directions are measured from the first effect icon and normalized, so only the
		// direction counts here; the speed comes from the per-frame step given to each icon.
		Vector3 coin_move = ( obj_user_wallet.obj_coin_.transform.position - obj_effect_icons_[0].position ) ;
		Vector3 ticket_move = ( obj_user_wallet.obj_ticket_.transform.position - obj_effect_icons_[0].position ) ;
   
		coin_move.Normalize() ;
		ticket_move.Normalize() ;

		// Example: a label of 85 gives 10 per step; eight steps leave 5, which the reset to "0"
		// after the loop clears.
		int ticket_dec = int.Parse( obj_value_.text ) / 8 ;	// 최종적으로 받을 수치를 기준으로 1초 동안에 깍여나가는 양을 계산한다. 
		int coin_dec = int.Parse( obj_value_.text ) / 8 ;	// 최종적으로 받을 수치를 기준으로 1초 동안에 깍여나가는 양을 계산한다. 

		// Needs at least eight effect icons. They launch 0.08 s apart, and the wallet total is
		// raised at the fourth one (i == 3), so the counter runs while icons are in flight.
		for( int i = 0 ; i < 8 ; i ++ )
		{
			if( i == 3 )
			{
				LobbyController top_info = GameObject.Find("LobbyController").GetComponent<LobbyController>() ;
				if( is_coin )
				{
					// The counter tweens from the old total to the old total plus the reward, and
					// the stored total is then raised to match.
					top_info.Panel_Wallet_GUI_.obj_money_label_.GetComponent<TweenNumberCounting>().SetText( top_info.Panel_Wallet_GUI_.money_, (int)( top_info.Panel_Wallet_GUI_.money_ + reward_value_ ) ) ;
					top_info.Panel_Wallet_GUI_.money_ += (int)reward_value_ ;
				}
				else
				{
					top_info.Panel_Wallet_GUI_.obj_ticket_label_.GetComponent<TweenNumberCounting>().SetText( top_info.Panel_Wallet_GUI_.ticket_, (int)( top_info.Panel_Wallet_GUI_.ticket_ + reward_value_ ) ) ;
					top_info.Panel_Wallet_GUI_.ticket_ += (int)reward_value_ ;
				}
			}


			obj_effect_icons_[i].gameObject.SetActive( true ) ;

			if( is_coin )
			{
				obj_effect_icons_[i].GetComponent<UISprite>().spriteName = "incoin" ;
				// The step is fixed when the icon starts: the direction times this frame's
				// RealTime.deltaTime times 3, applied unchanged every frame.
				StartCoroutine( AnimatingEachIcon( obj_effect_icons_[i], coin_move * RealTime.deltaTime * 3.0f, obj_user_wallet.obj_coin_.transform ) ) ;
				obj_value_.text = ( int.Parse( obj_value_.text ) - ticket_dec ).ToString() ;
			}
			else
			{
				obj_effect_icons_[i].GetComponent<UISprite>().spriteName = "ticket" ;
				StartCoroutine( AnimatingEachIcon( obj_effect_icons_[i], ticket_move * RealTime.deltaTime * 3.0f, obj_user_wallet.obj_ticket_.transform ) ) ;
				obj_value_.text = ( int.Parse( obj_value_.text ) - coin_dec ).ToString() ;
			}
			yield return new WaitForSeconds(0.08f) ;
		}

		obj_value_.text = "0" ;
		{
			// Waits until the last icon has risen above the wallet coin position; this check uses
			// the coin transform for tickets too.
			while(true)
			{
				yield return null ;

				if( obj_user_wallet.obj_coin_.transform.position.y < obj_effect_icons_[7].position.y )
					break ;
			}
		}

		yield return  new WaitForSeconds( 1f) ;

		if( spin_item_id_ != 0)
		{
			obj_daily_spin_.CalcData( spin_item_id_) ;
			obj_daily_spin_.gameObject.SetActive( true ) ;
		}

		yield return null ;

		this.gameObject.SetActive( false ) ;
	}	

	private IEnumerator AnimatingEachIcon( Transform _obj_icon, Vector3 _obj_move, Transform _obj_target )
	{
		while( true)
		{
			_obj_icon.Translate( _obj_move) ;
			yield return null;

			// The icon keeps moving until it rises above the target's y, so the step needs an
			// upward component to end the loop.
			if( _obj_target.position.y < _obj_icon.position.y)
				break;
		}
		
		_obj_icon.gameObject.SetActive( false) ;
	}
}
