/*
 * Drives the tournament leaderboard. SetTimer seeds a countdown that Update decrements each frame
 * and shows as days, hours and minutes. InitializeLeaderBoard fills rows from a tournament packet,
 * and InsertMyRanking writes the local player into slot 6.
 */
using UnityEngine;

public class LeaderBoard_GUI : MonoBehaviour
{
	public UILabel obj_left_tournament_time_;
	private double left_time_;
	public UserInfo_Leader_GUI [] user_rank_;

	public void SetTimer( uint _left_time_to_end ) {
		left_time_ = _left_time_to_end;
	}
	void Update() {
		left_time_ -= Time.deltaTime;
		// Clamping at zero keeps the uint casts below off negative values; 90061 seconds shows "D
		// - 1 : 1 : 1".
		if( left_time_ < 0 ) left_time_ = 0;
		
		uint day  = (uint)(left_time_/(60*60*24));
		uint hour = (uint)(left_time_/3600)%24;
		uint min  = (uint)(left_time_/60) %60;
		uint sec  = (uint)(left_time_)%60;
		
		obj_left_tournament_time_.text = "D - " + day +" : "+ hour + " : "+ min;
	}
	
	public void InitializeLeaderBoard(ref packet.gTournamentInfoAck _packet)
	{
		// The row count follows the packet, so user_rank_ must have at least as many entries as
		// ranks.
		for( int i = 0 ; i < _packet.ranks.Count ; i++ ) {
			
			packet.gTournamentInfoAck.Rank rank_data = _packet.ranks[i];
			user_rank_[ i ].Initialize( rank_data.rank, rank_data.name, rank_data.profile_image_url, rank_data.score, rank_data.self);
			
		}
	}

	public void InsertMyRanking( uint _rank, uint _coin ) {
	
		string user_name = string.Empty;
		if( BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER ) {
			user_name = BandSDKManager.Instance.player_info_.user_name_;
		} else {
			user_name = "게스트유져";
		}

		user_rank_[ 6 ].Initialize( _rank, user_name, BandSDKManager.Instance.player_info_.user_img_link_, _coin, true);
	}
}
