/*
 * Runs the profile window: player portrait, name, level, XP and bingo counts from a profile
 * packet, plus a badge grid and a rename popup. InitializeFromPacket fills everything and rebuilds
 * the grid with one entry per badge id, named by that id. OnBadge reads that name back when a
 * badge is tapped. Renaming goes through a server request. Its reply callback only stores the
 * packet, and Update applies it on a later frame.
 */
using packet;
using JsonFx.Json;
using System;
using UnityEngine;

public class ProfileGUI : MonoBehaviour {

	public UITexture obj_character_portrait_;
	public UITexture obj_profile_img_;
	public UILabel obj_user_name_;

	public UISprite obj_xp_bar_;
	public UILabel obj_level_label_;

	public UILabel obj_bingo_count_;
	public UILabel obj_total_bingo_count_;
	public UILabel obj_bingo_point_;

	// page
	public GameObject obj_page_profile_;
	public GameObject obj_page_badge_;
	public GameObject obj_page_badge_dsec_;

	// at page_badge
	public UIScrollView obj_badge_scroll_view_;
	public UIGrid obj_badge_grid_;
	public GameObject pref_badge_;

	// tab
	public UISprite obj_tab_profile_;
	public UISprite obj_tab_badge_;

	// 개명권
	public GameObject obj_button_rename_;
	public GameObject obj_rename_popup_;
	
	protected string user_id_;

	/* 개명권 */

	public GameObject InputBox ;
	private gRenameAck packet_rename_ack;
	private string renameText;

	/// <summary>
	/// Copies the input box's current label into renameText. OnClickRenameOk and Update both read
	/// that text.
	/// </summary>
	public void GetMessage ()

	{
		UIInput inputbox_name = InputBox.GetComponent <UIInput>();
		renameText = inputbox_name.label.text;
		
	
	}
		
	void Update() {
		// Applies a rename reply once. The name goes into BingoManager, the top info label and
		// PlayerPrefs. Clearing the field stops it from running again on the next frame.
		if( this.packet_rename_ack != null ) {
			BingoManager.user_name_ = renameText;
			obj_rename_popup_.SetActive( false );
			packet_rename_ack = null;
			GameObject.Find("Panel-TopInfo").GetComponent<UserWalletGUI>().obj_user_name_.text = renameText;
			PlayerPrefs.SetString( "user_name", renameText );
		}
	}
	
	void OnReciveRenameAck( ClientSocket client, byte[] buff ) {
		packet_rename_ack = NetworkManager.ToObject<gRenameAck>(buff) as gRenameAck;
	}
	
	void SendRenameProtocol(string newName) {
		// Registers the reply handler before sending, so the acknowledgement has a receiver when
		// it arrives.
		BingoManager.client.SetRecvDelegate( ePacketType.BINGO_PACKET_RENAME_ACK, OnReciveRenameAck );
		gRename _packet = new gRename();
		_packet.name = newName;
		NetworkManager.Send( BingoManager.client, ePacketType.BINGO_PACKET_RENAME, NetworkManager.ToByteArray( _packet ) );
	}

	public void OnClickRenameOk() {
		// An empty name, or one equal to the current name, closes the popup without contacting the
		// server.
		if( renameText.Equals( string.Empty ) || renameText.Equals( BingoManager.user_name_ ) ) {
			this.obj_rename_popup_.SetActive( false );
		} else {
			SendRenameProtocol( renameText );
		}
	}

	public void SetHideRenamePopup() {
		this.obj_rename_popup_.SetActive( false );
	}

	/// <summary>
	/// Pre-fills the input with the current name before the popup opens.
	/// </summary>
	public void OnClickRenameButton() {
		UIInput input_box = InputBox.GetComponent<UIInput>();
		input_box.label.text = BingoManager.user_name_;
		this.obj_rename_popup_.SetActive( true );
	}


	/* 개명권 */
	private void OnTabProfile(GameObject _obj_tab) {
		// Matches the clicked tab by object name. A name matching neither tab changes nothing.
		if( _obj_tab.name.Equals( obj_tab_profile_.name ) ) {
			this.obj_page_profile_.SetActive( true );
			this.obj_page_badge_.SetActive( false );
			this.obj_page_badge_dsec_.SetActive( false );
			this.obj_tab_profile_.spriteName = "profile_tab_profile2";
			this.obj_tab_badge_.spriteName = "profile_tab_badge1";
			this.obj_tab_profile_.MakePixelPerfect();
			this.obj_tab_badge_.MakePixelPerfect();
		} else if( _obj_tab.name.Equals( obj_tab_badge_.name ) ) {
			this.obj_page_profile_.SetActive( false );
			this.obj_page_badge_.SetActive( true );
			this.obj_page_badge_dsec_.SetActive( false );
			this.obj_tab_profile_.spriteName = "profile_tab_profile1";
			this.obj_tab_badge_.spriteName = "profile_tab_badge2";
			this.obj_tab_profile_.MakePixelPerfect();
			this.obj_tab_badge_.MakePixelPerfect();
		}
		
	}

	private void OnBadge(GameObject _badge) {

		this.obj_page_profile_.SetActive( false );
		this.obj_page_badge_.SetActive( false );
		this.obj_page_badge_dsec_.SetActive( true );

		// Badge grid entries are named by their numeric badge id, so the name parses back to the
		// id used for lookup.
		GameData_Badge data = GameDataManager.GetBadgeData( uint.Parse(_badge.name) );

		obj_page_badge_dsec_.transform.FindChild("badge").FindChild("icon").GetComponent<UITexture>().mainTexture = BingoManager.asset_bundle_.Load( data.img_src_ ) as Texture;
		obj_page_badge_dsec_.transform.FindChild("badge").FindChild("name").GetComponent<UILabel>().text = data.name_;
		obj_page_badge_dsec_.transform.FindChild("type").FindChild("Label").GetComponent<UILabel>().text = data.name_;
		obj_page_badge_dsec_.transform.FindChild("region").FindChild("Label").GetComponent<UILabel>().text = data.region_;
		obj_page_badge_dsec_.transform.FindChild("desc").FindChild("Label").GetComponent<UILabel>().text = LocalStringManager.Instance.GetLocalString( data.desc_ );
	}

	private void OnBackInBadgeDesc() {
		this.obj_page_profile_.SetActive( false );
		this.obj_page_badge_.SetActive( true );
		this.obj_page_badge_dsec_.SetActive( false );
	}
	
	public void OnCloseProfileBox() {
		SoundManager.Instance.Play( "ui_button_a", 0.3f );
		Destroy( this.gameObject );
	}

	public void InitializeFromPacket( gProfileAck _packet ) {

		// A failed profile reply hides the window and leaves every field untouched.
		if( _packet.ret == false ) {
			this.gameObject.SetActive( false );
			return;
		}
		
		// Character ids 1300 to 1302 each load their own portrait. Any other id keeps the current
		// texture.
		switch( BingoManager.character_id_ ) {
		case 1300 :
			this.obj_character_portrait_.mainTexture = BingoManager.asset_bundle_.Load( "profile_photo_alex" ) as Texture;
			break;
		case 1301 :
			this.obj_character_portrait_.mainTexture = BingoManager.asset_bundle_.Load( "profile_photo_sunny" ) as Texture;
			break;
		case 1302 :
			this.obj_character_portrait_.mainTexture = BingoManager.asset_bundle_.Load( "profile_photo_bass" ) as Texture;
			break;
		}

		this.user_id_ = _packet.uid;

		// Only GUEST_USER gets the rename button. BAND_USER names and pictures come from
		// BandUserManager, while FACEBOOK_USER uses the stored name and an 80x80 picture.
		if( BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER ) {
			BandUserInfo info = BandUserManager.GetUser( this.user_id_ );

			this.obj_user_name_.text = info.user_name_;
			StartCoroutine( WWWFunction.GetPictureFromUrl( this.obj_profile_img_, info.user_img_link_ + "?type=s75" ) );

			this.obj_button_rename_.SetActive( false );
		} else if( BingoManager.user_type_ == BingoManager.eLoginType.GUEST_USER ) {
			this.obj_user_name_.text = BingoManager.user_name_;
			this.obj_button_rename_.SetActive( true );
		} else if( BingoManager.user_type_ == BingoManager.eLoginType.FACEBOOK_USER ) {
			this.obj_user_name_.text = BingoManager.user_name_;
			this.obj_button_rename_.SetActive( false );
			StartCoroutine( WWWFunction.DownPic( this.obj_profile_img_, BingoManager.user_key_, 80, 80 ) );
		}

		obj_level_label_.text = "Level. " + _packet.level;

		// For example, xp 30 with xp_max 120 fills a quarter of the bar.
		this.obj_xp_bar_.fillAmount = (float)_packet.xp / (float)_packet.xp_max;

		this.obj_bingo_count_.text = _packet.my_bingos.ToString();
		this.obj_total_bingo_count_.text = _packet.total_bingo_played.ToString();

		// Each old badge is detached before Destroy because Unity destroys objects only later in
		// the frame. Detaching brings childCount to 0 at once, so the rebuild below runs.
		for( int i = this.obj_badge_grid_.transform.childCount - 1 ; i >= 0 ; i-- ) {
			Transform temp = this.obj_badge_grid_.transform.GetChild(i);
			temp.parent = null;
			Destroy( temp.gameObject );
		}

		// The count label shows how many badges the packet lists.
		this.obj_page_badge_.transform.FindChild("badge").FindChild("count").GetComponent<UILabel>().text = _packet.badges.Count.ToString();

		if( this.obj_badge_grid_.transform.childCount == 0 ) {
			// Creates entries for ids 1000 to 1043 inclusive, 44 in all, each with a gray icon.
			// Badges the player owns then get their real icon. Owned ids outside that range have
			// no entry, so they are skipped.
			for( uint i = 1000 ; i <= 1043 ; i++ ) {
				GameObject obj = NGUITools.AddChild( this.obj_badge_grid_.gameObject, this.pref_badge_ );
				GameData_Badge data = GameDataManager.GetBadgeData( i );
				obj.name = data.id_.ToString();
				obj.transform.FindChild("icon").GetComponent<UITexture>().mainTexture = BingoManager.asset_bundle_.Load( "badge_gray" ) as Texture;
				obj.transform.FindChild("name").GetComponent<UILabel>().text = data.name_;
			}

			foreach( gProfileAck.Badge badge in _packet.badges ) {
				GameData_Badge data = GameDataManager.GetBadgeData( badge.id );
				Transform obj = this.obj_badge_grid_.transform.FindChild( badge.id.ToString() );
				if( obj != null ) {
					obj.transform.FindChild("icon").GetComponent<UITexture>().mainTexture = BingoManager.asset_bundle_.Load( data.img_src_ ) as Texture;
				}
			}
		}

		// Lays out the rebuilt grid again and refreshes its panel, so the new children are
		// positioned and drawn.
		this.obj_badge_grid_.Reposition();
		this.obj_badge_scroll_view_.GetComponent<UIPanel>().Refresh();
	}

}
