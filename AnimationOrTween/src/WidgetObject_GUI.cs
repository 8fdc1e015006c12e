/*
 * Gates the tournament enter button on the player's level and, when pressed, loads the tournament
 * scene once.
 */
using UnityEngine;

public class WidgetObject_GUI : MonoBehaviour {

	public UISprite obj_enter_button_;

	public GameObject obj_enter_button_label_;

	bool is_already_push_start_;

	void Start() {
		// Below the limit the button is grayed, its UIButtonMessage disabled and the label shown.
		if(BingoManager.player_level_ < LimitLevel.TOURNAMENT_LV) {
			obj_enter_button_.spriteName = "button_enter_blackout_gray";
			obj_enter_button_.GetComponent<UIButtonMessage>().enabled = false;
			obj_enter_button_label_.SetActive(true);
		}
		else {
			obj_enter_button_.spriteName = "button_enter_blackout";
			obj_enter_button_.GetComponent<UIButtonMessage>().enabled = true;
		}

		is_already_push_start_ = false;
	}

	/// <summary>
	/// 대회 시작 버튼을 누를 시 
	/// </summary>
	void OnEnterTournamentLobby() {
		// Stops repeated presses from playing the sound or loading the scene again; the flag
		// resets only in Start.
		if(is_already_push_start_) return;

		is_already_push_start_ = true;

		SoundManager.Instance.Play("ui_button_a", 0.3f);

		Application.LoadLevel("tournament");
	}
	
	void OnClose() {
		Destroy(this.gameObject);
	}
}
