/*
 * Fills one leaderboard row with rank, name, coins and a picture loaded by coroutine from a URL.
 * It then chooses the background sprite by whether the row is the local player and whether the
 * rank is under 4.
 */
using UnityEngine;

public class UserInfo_Leader_GUI : MonoBehaviour {
	public UILabel rank_;
	public UILabel user_name_;
	public UITexture user_img_;
	public UILabel coin_;

	public void Initialize( uint _rank, string _name, string _img_url, uint _coin, bool _is_me) {
		// Rows without a rank label skip it, but the other labels must be assigned.
		if( rank_ != null ) {
			rank_.text = _rank.ToString();
		}

		user_name_.text = _name;
		StartCoroutine( WWWFunction.GetPictureFromUrl( user_img_ , _img_url ) );
		coin_.text = _coin.ToString();

		// Highlight
		UISprite sprite_ = GetComponent<UISprite>();
		if(_is_me) {


			if( _rank < 4 ) {
				sprite_.spriteName = "players_box";
			} else {
				sprite_.spriteName = "option_greenlight_corner";
			}
		} else {
			
			// Top 3 Highlight
			if( _rank < 4 ) {
				sprite_.spriteName = "players_top3_box";
			} else {
				sprite_.spriteName = "option_darkbeige_corner";
			}
		}


	}
}
