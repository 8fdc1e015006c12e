/*
 * Sets the room's title banner at startup from static BingoManager state. The room id picks a
 * texture name, and band and season room types replace it. Tournament types hide the texture and
 * show a round label instead. The chosen name is then loaded from BingoManager's asset bundle.
 */
using UnityEngine;

public class TopInfoNation_GUI : MonoBehaviour {
	public UITexture obj_nation_;
	public UILabel obj_text_label_;

	// Use this for initialization
	void Start () {
		string file_name = string.Empty;
		switch(BingoManager.current_room_id_) {
			case "1001" : file_name = "newyork_title"; break;
			case "1002" : file_name = "japan_title"; break;
			case "1003" : file_name = "china_title"; break;
			case "1004" : file_name = "england_title"; break;
			case "1005" : file_name = "germany_title"; break;
			case "1006" : file_name = "russia_title"; break;
			case "1007" : file_name = "australia_title"; break;
			case "1008" : file_name = "lasvegas_title"; break;
			case "1009" : file_name = "france_tltle"; break;
			case "1010" : file_name = "korea_title"; break;
			case "1011" : file_name = "egypt_title"; break;
			default:
				file_name = string.Empty;
				break;
		}

		// These type checks run after the id switch, so they override any name chosen from the id.
		if(BingoManager.current_room_type_ == packet.GameType.GAME_BAND) {
			file_name = "band_title";
		}

		if(BingoManager.current_room_type_ == packet.GameType.GAME_SEASON) {
			file_name = "foodplab_title";
		}

		if(BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT) {
			this.obj_nation_.gameObject.SetActive(false);
			this.obj_text_label_.text = "Round " + BingoManager.current_tornament_round_;
			this.obj_text_label_.gameObject.SetActive(true);
		}

		if(BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT_EXTRA) {
			this.obj_nation_.gameObject.SetActive(false);
			this.obj_text_label_.text = "Extra Round";
			this.obj_text_label_.gameObject.SetActive(true);
		}

		// Runs for every room type, including tournaments whose texture object was hidden; an
		// unmatched id loads with an empty name.
		this.obj_nation_.mainTexture = BingoManager.asset_bundle_.Load(file_name) as Texture;
	}
}
