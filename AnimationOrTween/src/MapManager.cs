/*
 * Drives a world-map screen that turns between eleven city maps, each pairing a numeric id with a
 * skeletal animation prefix and a day, glow or night backdrop. Start fills the map list in id
 * order. animation_index then marks the current entry, which the id-based lookups for background,
 * music and badges read. The left and right buttons, SetBackGroundAnimation and
 * QueueSheetAfterGetBadge change that index. A move runs as one coroutine: badges fade and the old
 * map exits, the pivot swings out, the lock and start button are set for the new map, the pivot
 * swings back in, and an open map plays its entry. The is_moving flags block new moves until
 * EndOfMove clears them, and rooms open by comparing ids numerically with BingoManager's last
 * enterable room id.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MapManager : MonoBehaviour {
	/// <summary>
	/// Backdrop style of a map; BackGroundChange also matches these member names as strings, so
	/// renaming a member changes that match.
	/// </summary>
	public enum BackGroundType {
		DAY,
		GLOW,
		NIGHT,
	}

	/// <summary>
	/// id_ is a numeric string such as "1001" that other methods parse as int or uint, and
	/// main_animation_name_ is the prefix for the _Idle, _Out and _Enter clips played on
	/// obj_bone_animation_.
	/// </summary>
	public struct BackgroundMapData {
		public string main_animation_name_;
		public BackGroundType background_type_;
		public string id_;


		public BackgroundMapData(string _id, string _main, BackGroundType _back_type) {
			id_ = _id;
			main_animation_name_ = _main;
			background_type_ = _back_type;
		}
	}
	
	static private Dictionary<string, int> mini_order_;
	
	static private Dictionary<string, int> sort_order_;
	
	static private Dictionary<string, int> room_order_;
	
	static private Dictionary<string, int> min_level_;
	

	/// <summary>
	/// Degrees the pivot turns per step, with a 0.01 second wait between steps; swinging out past
	/// 50 degrees takes 21 steps, since 20 steps stop exactly at 50.
	/// </summary>
	protected float move_speed_ = 2.5f;

	public List<BackgroundMapData> animation_names_ = new List<BackgroundMapData>();

	public GameObject obj_bird_box;
	public Transform obj_pivot_;

	public SmoothMoves.BoneAnimation obj_bone_animation_background_;
	public SmoothMoves.BoneAnimation obj_bone_animation_;

	public UILabel obj_ticket_price_;
	public UILabel obj_reward_xp_;
	public UILabel obj_reward_coin_;

	public UIPanel obj_object_badges_panel_;
	public UITexture[] obj_object_badges_;

	public GameObject obj_button_game_start_;
	public GameObject obj_lock_;
	public UILabel obj_lock_level_;
	public GameObject obj_button_left_;
	public GameObject obj_button_right_;

	public MiniWorldMap_GUI	obj_mini_world_map_;
	/// <summary>
	/// The right button sets is_moving_left and the left button sets is_moving_right; either flag
	/// blocks both buttons, and MoveNextMap reads them to end the outward swing.
	/// </summary>
	public bool is_moving_left = false;
	public bool is_moving_right= false;
	public int	animation_index	= 0;

	/// <summary>
	/// Sends a chicken-touch packet, hooks BirdClick onto the backdrop's user triggers and shakes
	/// the bird box 30 degrees around z.
	/// </summary>
	public void Bird_Click() {
		packet.gChickenTouch	p = new packet.gChickenTouch();
		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_CHICKEN_TOUCH, NetworkManager.ToByteArray(p));
		obj_bone_animation_background_.RegisterUserTriggerDelegate(new SmoothMoves.UserTriggerDelegate(BirdClick));
		iTween.ShakeRotation(obj_bird_box, iTween.Hash("z", 30));
	}

	public void BirdClick(SmoothMoves.UserTriggerEvent triggerEvent) {

	}

	// Use this for initialization
	private void Start () {
		// Bobs the bird box 0.1 units up and down in an endless ping-pong after a 0.1 second
		// delay.
		iTween.MoveBy(obj_bird_box, iTween.Hash("y", 0.1,"easeType", "easeInOutExpo", "loopType", "pingPong", "delay", 0.1));

		// Entries must stay in ascending id order from 1001, because SetBackGroundAnimation
		// recomputes the index as id minus 1001 and the buttons step through list positions.
		animation_names_.Add(new BackgroundMapData("1001", "Newyork", BackGroundType.NIGHT));
		animation_names_.Add(new BackgroundMapData("1002", "Japan", BackGroundType.DAY));
		animation_names_.Add(new BackgroundMapData("1003", "Shanghai", BackGroundType.NIGHT));
		animation_names_.Add(new BackgroundMapData("1004", "England", BackGroundType.DAY));
		animation_names_.Add(new BackgroundMapData("1005", "Germany", BackGroundType.DAY));
		animation_names_.Add(new BackgroundMapData("1006", "Russia", BackGroundType.GLOW));
		animation_names_.Add(new BackgroundMapData("1007", "Sydney", BackGroundType.DAY));
		animation_names_.Add(new BackgroundMapData("1008", "Lasegas", BackGroundType.NIGHT));
		animation_names_.Add(new BackgroundMapData("1009", "France", BackGroundType.NIGHT));
		animation_names_.Add(new BackgroundMapData("1010", "Korea", BackGroundType.DAY));
		animation_names_.Add(new BackgroundMapData("1011", "Egypt", BackGroundType.GLOW));

		// Both calls read the entry at animation_index, which starts at 0, the "1001" map, so the
		// list must be filled first.
		InformButton();
		InformBadge();
	}

	void OnDestroy() {
		Resources.UnloadAsset(obj_bone_animation_background_.mMaterials[0]);
		Resources.UnloadAsset(obj_bone_animation_.mMaterials[0]);
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Indexes the list directly, so calling this before Start fills it, or with an index outside
	/// it, throws.
	/// </summary>
	public string GetCurrentMapId() {
		return animation_names_[animation_index].id_; 
	}

	/// <summary>
	/// Unknown ids fall back to bg_korea, the same name as "1010".
	/// </summary>
	public string GetCurrentMapInGameBackground() {
		switch(animation_names_[animation_index].id_) {
		case "1001":
			return "bg_newyork";
		case "1002":
			return "bg_japan";
		case "1003":
			return "bg_china";
		case "1004":
			return "bg_england";
		case "1005":
			return "bg_germany";
		case "1006":
			return "bg_russia";
		case "1007":
			return "bg_australia";
		case "1008":
			return "bg_lasvegas";
		case "1009":
			return "bg_france";
		case "1010":
			return "bg_korea";
		case "1011":
			return "bg_egypt";
		default:
			return "bg_korea";
		}
	}

	private void OnButtonRight() {
		if(is_moving_left == true)
			return;
		
		if(is_moving_right == true)
			return;

		// Checks the map being left: a locked map hides the bird box at once, an open one hides it
		// after 0.6 seconds.
		bool	can_entry = CanEnterRoom(GetCurrentMapId());
		if(can_entry == false)
			obj_bird_box.SetActive(false);
		else
			StartCoroutine(disappearAfterSeconds());
		// The flag must be set before the coroutine starts, since MoveNextMap's outward swing only
		// stops while it is set.
		is_moving_left = true;
		// MoveNextMap advances animation_index itself and clamps it at the last entry.
		StartCoroutine(MoveNextMap(animation_names_[animation_index], 1f));
	}

	/// <summary>
	/// Mirror of OnButtonRight that moves one map back (direction -1) and sets is_moving_right.
	/// </summary>
	private void OnButtonLeft() {
		if(is_moving_right == true)
			return;

		if(is_moving_left == true)
			return;

		bool	can_entry = CanEnterRoom(GetCurrentMapId());
		if(can_entry == false)
			obj_bird_box.SetActive(false);
		else
			StartCoroutine(disappearAfterSeconds());
		is_moving_right = true;
		StartCoroutine(MoveNextMap(animation_names_[animation_index], -1f));
	}

	private IEnumerator disappearAfterSeconds() {
		yield return new WaitForSeconds(0.6f);
		obj_bird_box.SetActive(false);
	}

	/// <summary>
	/// Jumps straight to the map with the given id and plays its idle and backdrop idle clips
	/// without any transition; an id not in the list changes nothing.
	/// </summary>
	public void SetBackGroundAnimation(string _map_id) {
		for(int i= 0; i < animation_names_.Count; ++i) {
			if(animation_names_[i].id_ == _map_id) {
				animation_index = i;
				obj_bone_animation_.Play(animation_names_[i].main_animation_name_ + "_Idle", PlayMode.StopAll);
				switch(animation_names_[i].background_type_) {
					case MapManager.BackGroundType.DAY:
						obj_bird_box.SetActive(false);
						obj_bone_animation_background_.Play("Day Idle", PlayMode.StopAll);
					break;
					case MapManager.BackGroundType.GLOW:
						obj_bird_box.SetActive(true);
						obj_bone_animation_background_.Play("Glow Idle", PlayMode.StopAll);
					break;
					case MapManager.BackGroundType.NIGHT:
						obj_bird_box.SetActive(false);
						obj_bone_animation_background_.Play("Night Idle", PlayMode.StopAll);
					break;
				}
				obj_mini_world_map_.SetIndex(int.Parse(_map_id));
				// "1004" gives 3, which equals i while entries keep Start's order.
				animation_index = int.Parse(_map_id) - 1001;
				InformButton();
				InformBadge();
				return;
			}
		}
	}

	private string GetBackgroundAnimationName(BackGroundType _now) {
		string name = string.Empty;
		switch(_now) {
		case BackGroundType.DAY:
			name += "Day Idle";
		break;
		case BackGroundType.GLOW:
			name += "Glow Idle";
		break;
		case BackGroundType.NIGHT:
			name += "Night Idle";
		break;
		}
		return name;
	}

	/// <summary>
	/// For example NIGHT then DAY gives "Night to Day".
	/// </summary>
	private string GetBackgroundAnimationName(BackGroundType _prev, BackGroundType _next) {
		string name = string.Empty;
		switch(_prev) {
		case BackGroundType.DAY:
			name += "Day";
		break;
		case BackGroundType.GLOW:
			name += "Glow";
		break;
		case BackGroundType.NIGHT:
			name += "Night";
		break;
		}
		name += " to ";
		switch(_next) {
		case BackGroundType.DAY:
			name += "Day";
		break;
		case BackGroundType.GLOW:
			name += "Glow";
		break;
		case BackGroundType.NIGHT:
			name += "Night";
		break;
		}
		return name;
	}

	private void EndOfMove() {
		is_moving_left = false;
		is_moving_right= false;
	}

	


	/// <summary>
	/// Plays the transition clip, switches to the new idle clip 0.1 seconds before the transition's
	/// length runs out, then shows the bird box only for a GLOW backdrop.
	/// </summary>
	private IEnumerator BackGroundChange(int _prev_index, int _next_index) {
		string		background_animation_name = GetBackgroundAnimationName(animation_names_[_prev_index].background_type_, animation_names_[_next_index].background_type_);
		obj_bone_animation_background_.Play(background_animation_name);
		yield return new WaitForSeconds(
			obj_bone_animation_background_[background_animation_name].length - 0.1f
		);
		
		background_animation_name = GetBackgroundAnimationName(animation_names_[_next_index].background_type_);
		obj_bone_animation_background_.Play(background_animation_name);

		yield return new WaitForSeconds(0f);
		
		switch(string.Empty + animation_names_[_next_index].background_type_) {
		case "DAY":
			obj_bird_box.SetActive(false);
			break;
		case "GLOW":
			obj_bird_box.SetActive(true);
			break;
		case "NIGHT":
			obj_bird_box.SetActive(false);
			break;
		}
	}

	/// <summary>
	/// With "1005" as the last enterable room, "1003" and "1005" pass and "1006" does not.
	/// </summary>
	private bool CanEnterRoom(string _room_id) {
		if(uint.Parse(_room_id) <= uint.Parse(BingoManager.last_can_enter_room_id_))
			return true;
		return false;
	}

	private IEnumerator MoveNextMap(BackgroundMapData _next_animation, float _direction) {
		// The start button stays disabled for the whole move and is re-enabled only when the new
		// map is open.
		obj_button_game_start_.GetComponent<UIButtonMessage>().enabled = false;

		Animation	anim		= obj_bone_animation_.GetComponent<Animation>();

		int			prev_index	= animation_index;

		// Same test as CanEnterRoom, taken before animation_index changes so it describes the map
		// being left.
		bool		can_entry_current_room = uint.Parse(GetCurrentMapId()) <= uint.Parse(BingoManager.last_can_enter_room_id_);
		
		// 다음 맵에 대한 변경
		animation_index += (int)_direction;
		// Moving forward from index 10 of 11 leaves it at 10, so the same map exits and re-enters.
		if(animation_index >= animation_names_.Count) {
			animation_index = animation_names_.Count -1;
		} else if (animation_index < 0) {
			animation_index = 0;
		}


		// Evaluated once here, so a change to the last enterable room during the move does not
		// show until the next move.
		bool		can_entry_next_room = CanEnterRoom(GetCurrentMapId());
		
		// 이 전 맵의 뱃지를 지우고 맵을 퇴장한다
		if(can_entry_current_room) {
			TweenAlpha	tween_alpha = obj_object_badges_panel_.GetComponent<TweenAlpha>();
			tween_alpha.from = 1f;
			tween_alpha.to = 0f;
			
			tween_alpha.ResetToBeginning();
			tween_alpha.PlayForward();
			
			// The exit clip runs at five times speed, the wait uses the length the bone animation
			// reports, and speed 0 afterwards freezes the clip where it stopped.
			anim[animation_names_[prev_index].main_animation_name_ + "_Out"].speed = 5f;
			obj_bone_animation_.Play(animation_names_[prev_index].main_animation_name_ + "_Out", PlayMode.StopAll);
			
			yield return new WaitForSeconds(
				obj_bone_animation_[animation_names_[prev_index].main_animation_name_ + "_Out"].length
				);
			anim[animation_names_[prev_index].main_animation_name_ + "_Out"].speed = 0f;
		}
		
		// 배경화면의 맵 이동	
		if(animation_names_[prev_index].background_type_ != animation_names_[animation_index].background_type_)
			StartCoroutine(BackGroundChange(prev_index, animation_index));
		

		// Forward, z rises 2.5 per step until above 50 (52.5 after 21 steps); backward, z reads
		// 357.5, 355 and so on until below 310 (307.5).
		while(true) {
			obj_pivot_.Rotate(new Vector3(0f, 0f, _direction * move_speed_));
			yield return new WaitForSeconds(0.01f);
			if(is_moving_left == true && obj_pivot_.localEulerAngles.z > 50f && _direction > 0f) break;
			if(is_moving_right == true && obj_pivot_.localEulerAngles.z < 310f && _direction < 0f) break;
		}
		
		// 해당 맵의 정보 변경

		if(can_entry_next_room) {
			obj_lock_.transform.FindChild("sprite").gameObject.SetActive(false);
			obj_lock_level_.gameObject.SetActive(false);
			obj_bone_animation_.SetMeshColor(new Color(1f,1f,1f));
			obj_button_game_start_.SetActive(true);
			obj_button_game_start_.GetComponent<UIButtonMessage>().enabled = true;
		} else {
			// Locked map: show the lock with its unlock level, dim the mesh to 90 of 255 per
			// channel and hide the start button, which stays disabled.
			obj_lock_.transform.FindChild("sprite").gameObject.SetActive(true);
			obj_lock_level_.gameObject.SetActive(true);
			obj_lock_level_.text = "Unlock at level " + GetMinLevel(GetCurrentMapId());
			obj_bone_animation_.SetMeshColor(new Color(90f/255f,90f/255f,90f/255f));
			obj_button_game_start_.SetActive(false);
		}


		obj_mini_world_map_.SetIndex(int.Parse(animation_names_[animation_index].id_));
		InformButton();
		

		// Plays the entering clip at 0.1 speed for 0.1 seconds, then freezes it, so the map swings
		// in on an early frame of that clip.
		obj_bone_animation_.Play(animation_names_[animation_index].main_animation_name_ + "_Enter", PlayMode.StopAll);
		anim[animation_names_[animation_index].main_animation_name_ + "_Enter"].speed = 0.1f;
		
		yield return new WaitForSeconds(0.1f);
		anim[animation_names_[animation_index].main_animation_name_ + "_Enter"].speed = 0f;
		
		// 들어옴 애니메이션 진행
		// 차일드 그림판 보정
		obj_pivot_.localEulerAngles = new Vector3(0f, 0f, 360f - obj_pivot_.localEulerAngles.z);
		// The pivot was just mirrored, so forward 52.5 became 307.5 and climbs to 357.5 (between
		// 357 and 360), while backward 307.5 became 52.5 and falls to 2.5 (between 0 and 3); each
		// takes 20 steps.
		while(true) {
			obj_pivot_.Rotate(new Vector3(0f, 0f, _direction * move_speed_));
			yield return new WaitForSeconds(0.01f);
			if((obj_pivot_.localEulerAngles.z < 360f && obj_pivot_.localEulerAngles.z > 357f && _direction > 0f) || (obj_pivot_.localEulerAngles.z < 3f && obj_pivot_.localEulerAngles.z > 0f && _direction < 0f)) break;
		}
		obj_pivot_.localEulerAngles = new Vector3(0f, 0f, 0f);

		// 현재 맵의 정보 보정
		if(can_entry_next_room) {
			// Open map: refresh its badges, run the same 1 to 0 fade in reverse so the panel
			// reappears, then play the entry at triple speed and settle on idle; a locked map
			// keeps the frozen early frame.
			InformBadge();
			TweenAlpha	tween_alpha = obj_object_badges_panel_.GetComponent<TweenAlpha>();
			tween_alpha.from = 1f;
			tween_alpha.to = 0f;
			
			tween_alpha.ResetToBeginning();
			tween_alpha.PlayReverse();
			
			obj_bone_animation_.Play(animation_names_[animation_index].main_animation_name_ + "_Enter", PlayMode.StopAll);
			anim[animation_names_[animation_index].main_animation_name_ + "_Enter"].speed = 3f;
			yield return new WaitForSeconds(
				obj_bone_animation_[animation_names_[animation_index].main_animation_name_ + "_Enter"].length
				);
			anim[animation_names_[animation_index].main_animation_name_ + "_Enter"].speed = 0f;
			obj_bone_animation_.Play(animation_names_[animation_index].main_animation_name_ + "_Idle", PlayMode.StopAll);
		} 
		
		
		// The move locks clear only here, so the buttons stay blocked until the whole sequence,
		// entry included, has finished.
		EndOfMove();
	}

	/// <summary>
	/// Takes a map id; ids outside the table give 0.
	/// </summary>
	private int GetMinLevel(string _level) {
		switch(_level) {
		case "1001":
			return 1;
		case "1002":
			return 5;
		case "1003":
			return 10;
		case "1004":
			return 15;
		case "1005":
			return 20;
		case "1006":
			return 30;
		case "1007":
			return 40;
		case "1008":
			return 55;
		case "1009":
			return 70;
		case "1010":
			return 80;
		case "1011":
			return 90;
		default:
			return 0;
		}
	}

	/// <summary>
	/// Shows both arrows, then hides the right one on the last entry or else the left one on the
	/// first.
	/// </summary>
	private void InformButton() {
		obj_button_left_.SetActive(true);
		obj_button_right_.SetActive(true);
		if(animation_index >= animation_names_.Count -1) {
			obj_button_right_.SetActive(false);
		} else if (animation_index <= 0) {
			obj_button_left_.SetActive(false);
		}
	}
	
	/// <summary>
	/// Fills badge slots in the order of the room's badge list: owned badges show an image and
	/// unowned slots are hidden, so obj_object_badges_ needs at least as many slots as the room has
	/// badges.
	/// </summary>
	public void InformBadge() {
		GameData_Room	room = GameDataManager.GetRoomData(GetCurrentMapId());
		for(int i = 0; i < room.badges_.Count; ++i) {
			if(BingoManager.has_badge_.ContainsKey(room.badges_[i]) == true) {
				GameData_Badge badge	= GameDataManager.GetBadgeData(room.badges_[i]);
				uint			current	= BingoManager.cur_badge_[room.badges_[i]];
				uint			max		= BingoManager.max_badge_[room.badges_[i]];
				
				// Slot 0 always shows its full image; other slots do only when complete, so a
				// badge at 3 of 5 in slot 1 shows the gray placeholder.
				if(current >= max || i == 0)  {
					obj_object_badges_[i].mainTexture = BingoManager.asset_bundle_.Load(badge.img_src_ + "_s") as Texture;
				}
				else {
					obj_object_badges_[i].mainTexture = BingoManager.asset_bundle_.Load("badge_gray_s") as Texture;
				}
				obj_object_badges_[i].enabled = true;	
			}
			else {
				obj_object_badges_[i].enabled = false;		

			}
		}
	}

	public string GetCurrentMapInGameBackgroundMusic() {
		switch( animation_names_[animation_index].id_) {
		case "1001":
			return "bingo_bgm_02";
		case "1002":
			return "bingo_bgm_05";
		case "1003":
			return "bingo_bgm_01";
		case "1004":
			return "bingo_bgm_08";
		case "1005":
			return "bingo_bgm_10";
		case "1006":
			return "bingo_bgm_07";
		case "1007":
			return "bingo_bgm_06";
		case "1008":
			return "bingo_bgm_03";
		case "1009":
			return "bingo_bgm_04";
		case "1010":
			return "bingo_bgm_00";
		case "1011":
			return "bingo_bgm_09";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Lights up each earned badge that belongs to the current map and marks it owned; when a next
	/// stage is given, it also moves forward one map and plays the unlock.
	/// </summary>
	public IEnumerator QueueSheetAfterGetBadge(List<uint> _badge_ids, string _next_stage) {
		GameData_Room	room_data = GameDataManager.GetRoomData(GetCurrentMapId());
		for(int i = 0; i < _badge_ids.Count; ++i) {
			for(int j = 0; j < room_data.badges_.Count; ++j) {
					if(_badge_ids[i] == room_data.badges_[j]) {
					GameData_Badge badge	= GameDataManager.GetBadgeData(_badge_ids[i]);
					
					obj_object_badges_[j].mainTexture = BingoManager.asset_bundle_.Load(badge.img_src_ + "_s") as Texture;
					obj_object_badges_[j].enabled = true;
					
					yield return new WaitForSeconds(0.1f);
					
					if(BingoManager.has_badge_.ContainsKey(_badge_ids[i]) == false) {
						BingoManager.has_badge_.Add(_badge_ids[i], true);
					}
				}
			}
		}
		
		if(_next_stage != string.Empty) {
			is_moving_left = true;
			// The new map was still locked when MoveNextMap checked it, so it arrives dimmed, with
			// the lock shown and no badge fade-in, which the steps below undo.
			yield return StartCoroutine(MoveNextMap(animation_names_[animation_index], 1f));

			
			// Reparenting keeps the world scale, so the local scale is reset to 1 under the lock.
			GameObject	pref_lock_open = Instantiate(Resources.Load("Prefab/ui_lock_open_new_map")) as GameObject;
			pref_lock_open.transform.parent = obj_lock_.transform;
			pref_lock_open.transform.localScale = new Vector3(1f,1f,1f);
			
			obj_lock_.transform.FindChild("sprite").gameObject.SetActive(false);
			obj_lock_level_.gameObject.SetActive(false);
			
			pref_lock_open.GetComponent<SmoothMoves.BoneAnimation>().Play("Clear");
			yield return new WaitForSeconds(
				pref_lock_open.GetComponent<SmoothMoves.BoneAnimation>()["Clear"].length
				);
			
			obj_bone_animation_.SetMeshColor(new Color(1f,1f,1f));
			
			Destroy(pref_lock_open);
			
			obj_button_game_start_.SetActive(true);
			obj_button_game_start_.GetComponent<UIButtonMessage>().enabled = true;
			
			obj_bone_animation_.Play(animation_names_[animation_index].main_animation_name_ + "_Enter", PlayMode.StopAll);
			
			yield return new WaitForSeconds(
				obj_bone_animation_[animation_names_[animation_index].main_animation_name_ + "_Enter"].length
				);
			obj_bone_animation_.Play(animation_names_[animation_index].main_animation_name_ + "_Idle", PlayMode.StopAll);
			
			InformBadge();
			
			// Set directly because the locked path of MoveNextMap never fades the panel back in.
			obj_object_badges_panel_.alpha = 1f;
			
			// Updated only after the animation, so later CanEnterRoom calls and moves treat this
			// stage as open.
			BingoManager.last_can_enter_room_id_ = _next_stage;
			
			EndOfMove();
			obj_mini_world_map_.InformMiniMap();
			obj_mini_world_map_.SetIndex(int.Parse(BingoManager.last_can_enter_room_id_));
		}
	}
}
