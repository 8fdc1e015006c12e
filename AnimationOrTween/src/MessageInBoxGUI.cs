/*
 * Shows one received message as a row in a message box. Initialize copies the message's id, type,
 * sender and value into the row. It then chooses the sender name, background and profile picture,
 * and fills the icon and the localized text according to the message type. The item-id lookups
 * supply the icon and item name for item gifts. OnAccept sends the stored id back to the server.
 * ConfirmMessage marks the row accepted, hides its accept button and fades the icon out.
 */
using packet;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MessageInBoxGUI : MonoBehaviour {

	public UITexture obj_profile_img_;
	public UISprite obj_msg_type_;
	public UILabel obj_label_messages_;
	public UISprite obj_bg_;
	public UISprite obj_profile_bg_;
	public GameObject obj_if_manager_profile_;
	public GameObject obj_if_obveza_;

	public UISprite obj_button_accept_;
	public UILabel obj_button_aceept_label_;

	public ulong		id_;
	private MsgType		msg_type_;
	private string		sender_uid_;
	private string		value_;

	public bool			is_accept_;

	static Dictionary<string, int> em;
	static Dictionary<string, int> en;

	// Use this for initialization
	void Start () {
		GameObject panel_message_center = GameObject.Find ("Panel-MessageCenter");
		if (panel_message_center == null)
			return;

	}

	/// <summary>
	/// Set is_accept_ back to false on every call, so a reused row starts out unaccepted.
	/// </summary>
	public void Initialize(gMsgBoxAck.Msg _msg) {
		id_ = _msg.id;
		msg_type_ = _msg.type;
		sender_uid_ = _msg.uid;
		value_ = _msg.value;

		is_accept_ = false;

		// The name falls back in this order: no user info on a manager message gives the localized
		// WORD_07 string; no user info otherwise gives "Guest User"; otherwise the stored user
		// name is used.
		string user_name = "";
		FacebookUserInfo fb_info = FacebookUserManager.GetUser(sender_uid_);
		if(fb_info == null && _msg.manager == true)
			user_name = LocalStringManager.Instance.GetLocalString("WORD_07");
		else if(fb_info == null)
			user_name = "Guest User";
		else
			user_name = fb_info.user_name_;

		// Manager messages get their own background, have the profile texture cleared and show the
		// manager profile object. Other messages load the sender's picture only when user info was
		// found.
		if( _msg.manager == true ) {
			obj_bg_.spriteName = "option_blue_corner5";
			obj_profile_img_.mainTexture = null;
			obj_if_manager_profile_.SetActive( true );
		} else {
			obj_bg_.spriteName = "option_blue_corner4";
			obj_if_manager_profile_.SetActive( false );
			if( fb_info != null )
				StartCoroutine( WWWFunction.GetPictureFromUrl( this.obj_profile_img_, fb_info.user_img_link_ ) );
		}

		// Arguments are added in template order, sender first and then the value, so each MSG_ key
		// gets the number of arguments it expects.
		List<string> temp_msg = new List<string>();

		switch(msg_type_) {
		// For item gifts value_ is an item id, such as "1000". An id the lookups don't know leaves
		// the icon sprite unchanged and passes an empty item name.
		case MsgType.MSG_ITEM : {
			SetItemSprite( value_ );
			temp_msg.Add( user_name );
			temp_msg.Add( GetItemName(value_) );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_01", temp_msg );
			break;
		}
		case MsgType.MSG_SOCIAL_TICKET :
			obj_msg_type_.spriteName = "ticket_icon";
			temp_msg.Add( user_name );
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_02", temp_msg );
			break;
		case MsgType.CostInviteTicket2 :
			obj_msg_type_.spriteName = "ticket_icon";
			temp_msg.Add( user_name );
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_02", temp_msg );
			break;
		case MsgType.BuyCoinItem : {
			obj_msg_type_.spriteName = "coin_icon";
			temp_msg.Add( user_name );
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_03", temp_msg );
			break;
		}
		// Coin, ticket and first-purchase grants pass only the value, with no sender name.
		case MsgType.MSG_COIN :
			obj_msg_type_.spriteName = "coin_icon";
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_04", temp_msg );
			break;
		case MsgType.MSG_TICKET :
			obj_msg_type_.spriteName = "ticket_icon";
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_05", temp_msg );
			break;
		case MsgType.MSG_FIRST_PURCHASE_COIN :
			obj_msg_type_.spriteName = "firstpay_icon";
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_06", temp_msg );
			break;
		case MsgType.MSG_FIRST_PURCHASE_TICKET :
			obj_msg_type_.spriteName = "firstpay_icon";
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_07", temp_msg );
			break;
		case MsgType.MSG_COUPON_COIN :
			obj_msg_type_.spriteName = "coin_icon";
			temp_msg.Add( user_name );
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_08", temp_msg );
			break;
		case MsgType.MSG_COUPON_TICKET :
			obj_msg_type_.spriteName = "ticket_icon";
			temp_msg.Add( user_name );
			temp_msg.Add( value_ );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_09", temp_msg );
			break;
		// MSG_10 takes only the sender name. The type icon is left as it was.
		case MsgType.AcceptCoin :
			temp_msg.Add( user_name );
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_10", temp_msg );
			break;
		// The tournament bonus reuses the manager profile object's sprite as its picture and takes
		// no template arguments.
		case MsgType.MSG_TOURNAMENT_OPEN_BONUS :
			obj_if_manager_profile_.GetComponent<UISprite>().spriteName = "photo_tournament";
			obj_msg_type_.spriteName = "coins_bundle";
			obj_msg_type_.MakePixelPerfect();
			obj_label_messages_.text = LocalStringManager.Instance.GetLocalString( "MSG_11" );
			break;
		// MSG_MANAGER_COIN leaves the label text untouched, while any unlisted type blanks it.
		case MsgType.MSG_MANAGER_COIN :
			break;
		default :
			obj_label_messages_.text = string.Empty;
			break;
		}

	}

	/// <summary>
	/// Maps the known item ids (1000–1002, 2000–2001, 3000–3001) to display names. Any other id,
	/// null included, gives an empty string.
	/// </summary>
	private string GetItemName(string _item_id) {
		switch( _item_id ) {
		case "1000" :
			return "파워볼";
		case "1001" :
			return "울트라본";
		case "1002" :
			return "슈퍼울트라본";
		case "2000" :
			return "랜덤볼";
		case "2001" :
			return "랜덤볼 2개";
		case "3000" :
			return "자동칠하기";
		case "3001" :
			return "하이라이트";
		}

		return string.Empty;
	}

	/// <summary>
	/// Uses the same item ids as GetItemName, but sets the type icon sprite instead. An unknown id
	/// leaves the sprite as it was.
	/// </summary>
	private void SetItemSprite(string _item_id) {
		switch( _item_id ) {
		case "1000" :
			obj_msg_type_.spriteName = "item_power_bone";
			break;
		case "1001" :
			obj_msg_type_.spriteName = "item_ultra_bone";
			break;
		case "1002" :
			obj_msg_type_.spriteName = "item_superultra_bone";
			break;
		case "2000" :
			obj_msg_type_.spriteName = "item randomball1";
			break;
		case "2001" :
			obj_msg_type_.spriteName = "item randomball2";
			break;
		case "3000" :
			obj_msg_type_.spriteName = "item autodaub";
			break;
		case "3001" :
			obj_msg_type_.spriteName = "itemb flash";
			break;
		}
	}

	/// <summary>
	/// The packet's id list holds only this row's id, so each call accepts a single message.
	/// </summary>
	private void OnAccept() {
		gMsgAccept _packet = new gMsgAccept();
		_packet.id.Add( this.id_ );
		NetworkManager.Send( BingoManager.client, ePacketType.BINGO_PACKET_MSG_ACCEPT, NetworkManager.ToByteArray( _packet ) );
	}

	/// <summary>
	/// Hides the accept button before the fade starts, so the row cannot be accepted again while it
	/// animates.
	/// </summary>
	public void ConfirmMessage() {
		is_accept_ = true;
		this.obj_button_accept_.gameObject.SetActive( false );
		StartCoroutine( AnimatingConfirm() );
	}

	/// <summary>
	/// Every 0.05 s step sets alpha to i and adds 5*(1-i) to the current y. The rise therefore
	/// speeds up: +0 at i=1, +0.5 at 0.9, +1.0 at 0.8, and so on. The icon is deactivated once i
	/// falls below zero.
	/// </summary>
	public IEnumerator AnimatingConfirm() {
		float i = 1f;
		while( i >= 0 ) {
			this.obj_msg_type_.alpha = i;
			this.obj_msg_type_.transform.localPosition = new Vector2( this.obj_msg_type_.transform.localPosition.x, this.obj_msg_type_.transform.localPosition.y + 5f * (1f - i) );
			yield return new WaitForSeconds( 0.05f );
			i -= 0.1f;
		}
		this.obj_msg_type_.gameObject.SetActive( false );
	}

}
