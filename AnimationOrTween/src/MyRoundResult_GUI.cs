/*
 * Fills the per-round score column from a tournament packet. It also places markers relative to
 * BingoManager.current_tornament_round_: an arrow points at the current round, and a "new" marker
 * sits above the round just finished.
 */
using UnityEngine;

public class MyRoundResult_GUI : MonoBehaviour {

	public UILabel [] obj_score_rounds_;
	public UILabel obj_total_;
	public GameObject obj_current_round_arrow_;
	public GameObject obj_current_round_new_;
	
	public void InitializeMyRoundResult(ref packet.gTournamentInfoAck _packet)
	{
		for( int i = 0 ; i < obj_score_rounds_.Length ; i++) {
		
			if( i < _packet.rounds_score.Count ) {
				obj_score_rounds_[ i ].text = _packet.rounds_score[i].ToString();
			} else {
				// Rows past the received scores get placeholder text: index 6, the seventh row,
				// reads "Black Out" and the rest read "FREE".
				if( i == 6 ) {
					obj_score_rounds_[ i ].text = "Black Out";
				}
				else {
					obj_score_rounds_[ i ].text = "FREE";
				}
			}

			// 현재 라운드임.
			if(i == (BingoManager.current_tornament_round_ - 1)) {
				obj_current_round_arrow_.SetActive( true );
				obj_current_round_arrow_.transform.localPosition = new Vector2( obj_current_round_arrow_.transform.localPosition.x ,
				                                                       obj_score_rounds_[ i ].transform.localPosition.y);
				
				// The tween's from and to keep their x but take this row's y. The arrow then
				// animates along the current row instead of returning to its earlier height.
				obj_current_round_arrow_.GetComponent<TweenPosition>().from = new Vector2( obj_current_round_arrow_.GetComponent<TweenPosition>().from.x ,
				                                                                          obj_score_rounds_[ i ].transform.localPosition.y);
				
				obj_current_round_arrow_.GetComponent<TweenPosition>().to = new Vector2( obj_current_round_arrow_.GetComponent<TweenPosition>().to.x ,
				                                                                        obj_score_rounds_[ i ].transform.localPosition.y);
			}

			// 게임을 끝낸후 currentRound는 증가됨. 그래서 i == current_round - 2
			if( i == (BingoManager.current_tornament_round_ - 2)) {
				obj_current_round_new_.SetActive( true );
				// The extra 24 lifts the marker above the row's centre.
				obj_current_round_new_.transform.localPosition = new Vector2( obj_current_round_new_.transform.localPosition.x ,
				                                                                       obj_score_rounds_[ i ].transform.localPosition.y + 24);
			}

		}
		
		// The total comes straight from the packet and is not summed from the rows.
		obj_total_.text = _packet.total_score.ToString();
		
	}
}
