/*
 * Asks whether to invite a user, then sends the invite through BandSDKManager and closes.
 */
using UnityEngine;
using Facebook ;
using UnityEngine.SocialPlatforms;

public class InviteDialog_GUI : MonoBehaviour
{
	public UILabel obj_invite_message_ ;
	public string user_key_ ;

	public string sender_name_ ;
	public string receiver_name_ ;

	public UISprite obj_target_invite_button_ ;

	public void Show( string _user_key, string _name, UISprite _target_button)
	{
		// The name is wrapped in NGUI color codes, yellow and then back to white.
		obj_invite_message_.text = "[ffff00]" + _name + "[ffffff]님을 빙고어드벤쳐에 초대하시겠습니까?" ;
		user_key_ = _user_key ;

		sender_name_ = BandSDKManager.Instance.player_info_.user_name_ ;
		receiver_name_ = _name ;
		obj_target_invite_button_ = _target_button ;

		this.gameObject.SetActive( true ) ;
	}

	private void OnButtonInvite()
	{
		BandSDKManager.Instance.Invite(user_key_, "빙고어드벤처 with BAND", "어릴적 한번씩 해본 빙고게임!\n" + sender_name_ + "님이 " + receiver_name_ + "님을 빙고어드벤처에 초대했습니다.\n다함께 외쳐요! 빙고!~", FileServer.CDNUrl() +"/files/invitebanduser.png" ) ;


		// Marking the user and disabling the target button's message component keep the same user
		// from being invited again from that button.
		BandUserManager.GetNotAppMember( user_key_ ).can_receive_invite_ = false ;

		obj_target_invite_button_.spriteName = "button_invite_v" ;
		obj_target_invite_button_.GetComponent<UIButtonMessage>().enabled = false ;
		
		Object.Destroy( this.gameObject ) ;
	}

	private void OnButtonInviteCancle()
	{
		Object.Destroy( this.gameObject ) ;
	}

}
