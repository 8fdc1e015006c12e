using UnityEngine;
using System.Collections.Generic;

public class GameWatchView_GUI : MonoBehaviour 
{
	
	// 랭커 이미지
	public UITexture[] obj_ranker_img_;
	// 랭커 이름
	public UILabel[] obj_ranker_name_;
	// 랭커 구움판
	public RankerInGameView_GUI[] obj_active_users_;
	// 랭커 제외 이미지
	public UITexture[] obj_rest_users_;	
	// 관전인원수
	public UILabel obj_user_count_;



	// 밴드 이름
	public UILabel obj_band_name_;
	// 밴드 로고
	public UITexture obj_band_logo_;

	
	public void Refresh( ) {
		// Loads the band logo only in a multi-player room with a room id.
		if( BingoManager.current_room_type_.Equals( packet.GameType.GAME_BAND ) && 
			BingoManager.current_room_id_.Equals( string.Empty ) == false ) {
			// wait! BingoManager.current_room_id_ 에 담겨있는 값은 두 가지 타입을 가지고 있다. 밴드 조인시, 일반 조인시..
			StartCoroutine( WWWFunction.GetPictureFromUrl( obj_band_logo_ , 
			                                              BandSDKManager.Instance.GetBand( BingoManager.current_room_id_ ).cover_image_url_ ) );
		}

		obj_band_name_.text = BingoManager.current_band_room_name_;
		obj_user_count_.text = BingoManager.current_room_user_count_.ToString();


		// Clears the three ranker slots, which SetRanker fills again by rank.
		for (int i=0; i<3; ++i) {
			obj_ranker_img_[i].mainTexture = null;
			obj_ranker_name_[i].text = string.Empty;
		}

	}


	public void SetRanker( uint _rank, string _name, string _profile_img_src ) {
		// _rank is counted from 1 and must be 1 to 3. A rank of 0 wraps around as a uint and gives
		// an invalid index.
		StartCoroutine(WWWFunction.GetPictureFromUrl(obj_ranker_img_[_rank-1], _profile_img_src));
		obj_ranker_name_[_rank-1].text = _name;
	}


	/// <summary> 유저들 별 플레잉 카드 정보 세팅 </summary>
	/// <param name="_band_name"> 밴드 이름 </param>
	/// <param name="_user_count"> 유저 수 </param>
	/// <param name="_active_user"> 플레잉 카드 정보 </param>
	/// <param name="_rest_user"> 유저 이미지 정보 </param>
	public void SetData(
			string _band_name,
			uint _user_count,
			List<packet.pGamePlayProgressPush.UserActive> _active_user,
			List<packet.pGamePlayProgressPush.UserRest> _rest_user
	){
		obj_user_count_.text = _user_count.ToString();
		
		// obj_active_users_ must have at least as many entries as the active-user list.
		for( int i = 0 ; i < _active_user.Count ; ++i )
			obj_active_users_[ i ].SetData( _active_user[ i ].profile_image_url , _active_user[ i ].cards );
			
		// Fills up to five rest-user slots and clears the images of any slots left over.
		for( uint i = 0; i < 5 ; ++i )
		{
			if( i < _rest_user.Count ) {
				StartCoroutine( WWWFunction.GetPictureFromUrl( obj_rest_users_[ i ] , _rest_user[ (int)i ].profile_image_url + "?type=s75" ) );
			}else {
				obj_rest_users_[ i ].mainTexture = null;
			}
		}
		
	}
}
