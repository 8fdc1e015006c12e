/*
 * Handles the weekly tournament result popup. Show activates it, writes the player's rank, coin
 * and ticket rewards, and fills up to four top rows from the packet, loading pictures by
 * coroutine. If the player is missing from those rows, the fourth row is overwritten with the
 * player's own data. OnButtonContinue hides the popup again.
 */
using UnityEngine;

public class WeekResult_GUI : MonoBehaviour
{
	public UserInfo_Leader_GUI []	obj_top_rank_;
	public UILabel				    obj_label_my_rank_;
	public UILabel					obj_label_coins_;
	public UILabel                  obj_label_tickets_;
	void OnButtonContinue() {
		gameObject.SetActive( false );
	}

	public void Show( packet.gTournamentResultAck packet_tournament_result_ ) {
	
		gameObject.SetActive( true );

		obj_label_my_rank_.text   = packet_tournament_result_.rank.ToString();
		obj_label_coins_.text 	  = packet_tournament_result_.rank_coin.ToString();
		obj_label_tickets_.text   = packet_tournament_result_.rank_ticket.ToString();
		bool is_includ_user = false;
		// Holds the fourth row's picture load so it can be stopped when the player takes over that
		// row. Otherwise a late download could replace the player's picture.
		Coroutine slot3_img_load = null;

		// The loop stops early when fewer than four ranks arrive, and Show does not clear the rows
		// that go unfilled.
		for( int i = 0 ; i < 4 ; i++ ) {

			if( packet_tournament_result_.ranks.Count <= i ) {
				break;
			}

			obj_top_rank_[ i ].user_name_.text = packet_tournament_result_.ranks[ i ].name;
			obj_top_rank_[ i ].coin_.text = packet_tournament_result_.ranks[ i ].score.ToString();

			if(!packet_tournament_result_.ranks[ i ].profile_image_url.Equals(string.Empty)) {
				Coroutine img_load = StartCoroutine( WWWFunction.GetPictureFromUrl( obj_top_rank_[ i ].user_img_ ,
				                             packet_tournament_result_.ranks[ i ].profile_image_url + "?type=s75") );
				if( i == 3 ) {
					slot3_img_load = img_load;
				}
			}

			if(packet_tournament_result_.ranks[ i ].self == true) {
				obj_top_rank_[i].gameObject.GetComponent<UISprite>().spriteName = "players_box";
				is_includ_user = true;
			}
		}

		if( is_includ_user == false ) { // 만약에 서버에서 온 리스트 4개에 본인이 포함되지 않았다면
			if( slot3_img_load != null ) {
				StopCoroutine( slot3_img_load );
			}
			if( BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER ) {

				obj_top_rank_[ 3 ].user_name_.text  = BandSDKManager.Instance.player_info_.user_name_ ;
				if(!BandSDKManager.Instance.player_info_.user_img_link_.Equals(string.Empty)) {
					StartCoroutine( WWWFunction.GetPictureFromUrl( obj_top_rank_[ 3 ].user_img_ , BandSDKManager.Instance.player_info_.user_img_link_ + "?type=s75") );
				}

			} else if ( BingoManager.user_type_ == BingoManager.eLoginType.GUEST_USER ) {

				obj_top_rank_[ 3 ].user_name_.text  = BingoManager.user_name_;
				// Guests have no picture URL, so the texture is cleared instead of loaded.
				obj_top_rank_[ 3 ].user_img_.mainTexture = null;

			}

			obj_top_rank_[ 3 ].rank_.text      = packet_tournament_result_.rank.ToString(); 
			obj_top_rank_[ 3 ].coin_.text      = packet_tournament_result_.rank_coin.ToString();
			obj_top_rank_[ 3 ].gameObject.GetComponent<UISprite>().spriteName = "players_box";
		
		}
	}
}
