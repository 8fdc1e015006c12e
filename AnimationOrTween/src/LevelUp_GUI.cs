/*
 * Builds the level-up popup and steps through it. MakeLevelUpBox fills the labels, resets the
 * panels to the normal reward and decides whether a max-bet and a new-room reward follow, updating
 * BingoManager as it goes. Show plays the intro clip before revealing the level. Each OnButtonOkay
 * press then swaps to the next pending reward panel. A press with none left re-enters the room and
 * hides the popup.
 */
using UnityEngine;
using System.Collections;

public class LevelUp_GUI : MonoBehaviour
{
	//====================================================================
	//	 objects
	//--------------------------------------------------------------------
	public UILabel obj_level_;
	public UILabel obj_coin_;
	public UILabel obj_ticket_;
	public UILabel obj_max_bet_;

	public bool is_level_up = false;
	public bool contain_max_bet_reward_ = false;
	public GameObject obj_reward_normal_;
	public GameObject obj_reward_max_bet_;
	public GameObject obj_reward_new_stage_;
	public GameObject before_animation_;
	public SmoothMoves.BoneAnimation animation_level_up_;
	public bool contain_new_stage_reward_					= false;
	public UILabel obj_reward_new_stage_name_;

	public void MakeLevelUpBox(int _level, uint _coin, uint _ticket, uint _bet_value)
	{
		contain_max_bet_reward_ = false;
		contain_new_stage_reward_ = false;

		// The level label stays hidden until the intro clip in AnimatingLevelUp has finished.
		obj_level_.enabled = false;
		obj_level_.text = _level.ToString();
		obj_coin_.text = _coin.ToString();
		obj_ticket_.text = _ticket.ToString();
		obj_max_bet_.text = _bet_value.ToString();

		before_animation_.SetActive(false);
		obj_reward_normal_.SetActive(true);
		obj_reward_max_bet_.SetActive(false);
		obj_reward_new_stage_.SetActive(false);

		// The new bet is written into BingoManager at once, so a second call with the same value
		// sees no change and offers no max-bet panel.
		if (_bet_value != BingoManager.max_bet_value_)
		{
			BingoManager.max_bet_value_ = _bet_value;
			contain_max_bet_reward_ = true;
		}

		// Takes the first room id whose minimum level equals the new level: level 30 matches 1006,
		// while level 25 matches none and leaves the flag off.
		for (int next_can_enter_id = 1001; next_can_enter_id <= 1011; next_can_enter_id++)
		{
			if (GetMinLevel(next_can_enter_id.ToString()) == _level)
			{
				contain_new_stage_reward_ = true;
				obj_reward_new_stage_name_.text = GameDataManager.GetRoomData(next_can_enter_id.ToString()).city_;
				/**
				 * 다음가능방을 셋...
				 */
				BingoManager.next_can_enter_room_id_ = next_can_enter_id.ToString();
				break;
			}
		}
	}

	int GetMinLevel(string _level)
	{
		switch (_level)
		{
			case "1001": return 1;
			case "1002": return 5;
			case "1003": return 10;
			case "1004": return 15;
			case "1005": return 20;
			case "1006": return 30;
			case "1007": return 40;
			case "1008": return 55;
			case "1009": return 70;
			case "1010": return 80;
			case "1011": return 90;
		}
		return 0;
	}

	public void Show()
	{
		StartCoroutine(AnimatingLevelUp());
		SoundManager.Instance.Play("open_level_up", 0.3f);
	}

	IEnumerator AnimatingLevelUp()
	{
		// The intro clip plays with the parent offset to (55, -155); the parent returns to the
		// origin before the levelup clip starts.
		animation_level_up_.transform.parent.localPosition = new Vector3(55, -155, 0);
		animation_level_up_.Play("Play");
		yield return new WaitForSeconds(animation_level_up_["Play"].length);

		obj_level_.enabled = true;
		before_animation_.SetActive(true);
		animation_level_up_.transform.parent.localPosition = new Vector3(0, 0, 0);
		animation_level_up_.Play("levelup");
	}

	/// <summary>
	/// With both rewards pending, the first press shows the max-bet panel, the second the new-stage
	/// panel, and the third re-enters the room.
	/// </summary>
	void OnButtonOkay()
	{
		if (contain_max_bet_reward_)
		{
			obj_reward_normal_.SetActive(false);
			obj_reward_new_stage_.SetActive(false);
			obj_reward_max_bet_.SetActive(true);
			contain_max_bet_reward_ = false;
			return;
		}

		if (contain_new_stage_reward_)
		{
			obj_reward_normal_.SetActive(false);
			obj_reward_max_bet_.SetActive(false);
			obj_reward_new_stage_.SetActive(true);
			contain_new_stage_reward_ = false;
			return;
		}

		GameObject room_controller = GameObject.Find("GameRoomController");
		room_controller.GetComponent<RoomUIManager_GUI>().ReEntryRoom();
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Leaves contain_max_bet_reward_ unchanged, so OnButtonOkay still treats the max-bet panel as
	/// a pending step.
	/// </summary>
	public void OnShowMaxBetReward()
	{
		obj_reward_normal_.SetActive(false);
		obj_reward_new_stage_.SetActive(false);
		obj_reward_max_bet_.SetActive(true);
	}
}
