/*
 * Plays full-screen game effects on one shared bone animation. Play maps an effect type to a voice
 * clip. For most types it also picks a named clip, which is shown for that clip's length, hidden
 * again and followed by an optional callback. Ready-go runs its own timed sequence, splitting two
 * voice lines around the clip's last 0.7 seconds. It then spawns a short-lived start-item
 * animation when the room controller has auto daub or highlight on. The shared object stays hidden
 * between effects, from Start onward.
 */
using UnityEngine;
using System.Collections;

public class InGameEffect_GUI : MonoBehaviour
{
	//--------------------------------------------------------------------
	//	 objects
	//--------------------------------------------------------------------

	public SmoothMoves.BoneAnimation	obj_bone_ani_effects_;

	//--------------------------------------------------------------------
	//	 functions
	//--------------------------------------------------------------------

	// Use this for initialization
	void Start()
	{
		// Keeps the shared effect object hidden until an effect plays; each playing coroutine
		// turns it on and back off.
		obj_bone_ani_effects_.gameObject.SetActive(false);
	}

	// Update is called once per frame
	void Update()
	{
	}

	/// <summary>
	/// Meant to run through StartCoroutine so the caller can wait on it. _after_function is called
	/// only for types that reach PlayAnimationAndPostProcess, so READY_GO and the four bingo types
	/// never call it.
	/// </summary>
	public IEnumerator Play(eInGameEffectType _effect_type, FunctionPointer _after_function = null)
	{
		string animation_name = string.Empty;

		switch (_effect_type)
		{
		// Not awaited: Play ends at once for READY_GO while PlayReadyGo keeps running on this
		// component.
		case eInGameEffectType.READY_GO:
			StartCoroutine(PlayReadyGo());
			break;
		case eInGameEffectType.ROUND_OVER:
			animation_name = "round over";
			SoundManager.Instance.Play("voice_round_over", 0.3f);
			break;
		case eInGameEffectType.GEE:
			animation_name = "gee";
			SoundManager.Instance.Play("voice_gee", 0.3f);
			break;
		case eInGameEffectType.BRAVO:
			animation_name = "bravo";
			SoundManager.Instance.Play("voice_bravo", 0.3f);
			break;
		case eInGameEffectType.FANTASTIC:
			animation_name = "fantastic";
			SoundManager.Instance.Play("voice_fantastic", 0.3f);
			break;
		case eInGameEffectType.COOL:
			animation_name = "cool";
			SoundManager.Instance.Play("voice_cool", 0.3f);
			break;
		case eInGameEffectType.OOPS:
			animation_name = "Ooooops";
			SoundManager.Instance.Play("voice_oops", 0.3f);
			break;
		case eInGameEffectType.OMG:
			animation_name = "oh my god";
			SoundManager.Instance.Play("voice_oops2", 0.3f);
			break;
		case eInGameEffectType.OH_DEAR:
			animation_name = "oh dear";
			SoundManager.Instance.Play("voice_oops3", 0.3f);
			break;
		// The bingo types play only a voice; animation_name stays empty and the check below skips
		// the animation step for them.
		case eInGameEffectType.FIRST_BINGO:
			SoundManager.Instance.Play("voice_first_bingo", 0.3f);
			break;
		case eInGameEffectType.SECOND_BINGO:
			SoundManager.Instance.Play("voice_second_bingo", 0.3f);
			break;
		case eInGameEffectType.THIRD_BINGO:
			SoundManager.Instance.Play("voice_third_bingo", 0.3f);
			break;
		case eInGameEffectType.BINGO:
			SoundManager.Instance.Play("voice_bingo", 0.3f);
			break;
		case eInGameEffectType.RANDOMBALL_1:
			animation_name = "randomball1";
			SoundManager.Instance.Play("voice_randomball", 0.3f);
			break;
		case eInGameEffectType.RANDOMBALL_2:
			animation_name = "randomball2";
			SoundManager.Instance.Play("voice_randomball2", 0.3f);
			break;
		case eInGameEffectType.RANDOMBALL_3:
			animation_name = "randomball3";
			SoundManager.Instance.Play("voice_randomball", 0.3f);
			break;
		case eInGameEffectType.FIXBALL_BOMB:
			animation_name = "fixball_bomb";
			SoundManager.Instance.Play("voice_fixball_bomb", 0.3f);
			break;
		case eInGameEffectType.PLUS_BOMB:
			animation_name = "plusball_bomb";
			SoundManager.Instance.Play("voice_plusbomb", 0.3f);
			break;
		case eInGameEffectType.X_BOMB:
			animation_name = "Xball_bomb";
			SoundManager.Instance.Play("voice_xbomb", 0.3f);
			break;
		case eInGameEffectType.XP2:
			animation_name = "xp2";
			SoundManager.Instance.Play("voice_xp2", 0.3f);
			break;
		case eInGameEffectType.COIN2:
			animation_name = "coin2";
			SoundManager.Instance.Play("voice_coin2", 0.3f);
			break;
		case eInGameEffectType.INSTANT_BINGO:
			animation_name = "instant_bingo";
			SoundManager.Instance.Play("voice_instant_bingo", 0.3f);
			break;
		}

		// This list must match the types that leave animation_name unset in the switch above;
		// every other type goes on to the animation step.
		if(_effect_type != eInGameEffectType.READY_GO && _effect_type != eInGameEffectType.FIRST_BINGO && _effect_type != eInGameEffectType.SECOND_BINGO && _effect_type != eInGameEffectType.THIRD_BINGO && _effect_type != eInGameEffectType.BINGO)
		{
			yield return StartCoroutine(PlayAnimationAndPostProcess(animation_name, _after_function));
		}
	}


	IEnumerator PlayReadyGo()
	{
		obj_bone_ani_effects_.gameObject.SetActive(true);
		// The last go_time seconds of the clip belong to the go voice. With a 2.0-second clip,
		// length_befor_go is 1.3 and length_after_go works out to 0.7, so "ready" plays at 0, "go"
		// at 1.3, and the object hides at 2.0.
		float go_time = 0.7f;
		float length_befor_go = obj_bone_ani_effects_["ready go"].length - go_time;
		float length_after_go = obj_bone_ani_effects_["ready go"].length - length_befor_go;

		obj_bone_ani_effects_.Play("ready go");
		SoundManager.Instance.Play("voice_ready", 0.3f);
		yield return new WaitForSeconds(length_befor_go);

		SoundManager.Instance.Play("voice_go", 0.3f);
		yield return new WaitForSeconds(length_after_go);

		obj_bone_ani_effects_.gameObject.SetActive(false);

		// Found by object name on each call; a GameRoomController object carrying a RoomController
		// must exist by the time the sequence ends.
		RoomController room_controller = GameObject.Find("GameRoomController").GetComponent<RoomController>();
		if(room_controller.is_auto_daub_on_ || room_controller.is_highlight_on_)
		{
			StartCoroutine(AnimatingStartItemAnimation());
		}

	}

	IEnumerator AnimatingStartItemAnimation()
	{
		RoomController room_controller = GameObject.Find("GameRoomController").GetComponent<RoomController>();
		string animation_name = string.Empty;
		// Auto daub takes priority: when both flags are on, only the auto daub clip and sound
		// play.
		if(room_controller.is_auto_daub_on_)
		{
			animation_name = "auto daub";
			SoundManager.Instance.Play("start_item_autodaub", 0.3f);
		}
		else if(room_controller.is_highlight_on_)
		{
			animation_name = "highlight";
			SoundManager.Instance.Play("start_item_highlight", 0.3f);
		}

		// Each call makes its own instance from Resources, parented at this object's origin with
		// unit scale, and destroys it once the named clip's length has passed.
		GameObject start_item_animation = Instantiate(Resources.Load("Prefab/start_item_effect") as GameObject) as GameObject;
		start_item_animation.transform.parent = transform;
		start_item_animation.transform.localPosition = new Vector3(0, 0, 0);
		start_item_animation.transform.localScale = new Vector3(1, 1, 1);
		start_item_animation.GetComponent<SmoothMoves.BoneAnimation>().Play(animation_name);
		yield return new WaitForSeconds(start_item_animation.GetComponent<SmoothMoves.BoneAnimation>()[animation_name].length);
		Destroy(start_item_animation);
	}

	IEnumerator PlayAnimationAndPostProcess(string _animation_name, FunctionPointer _after_function)
	{
		obj_bone_ani_effects_.gameObject.SetActive(true);
		obj_bone_ani_effects_.Play(_animation_name);
		// Waits on the clip's length rather than watching playback, so the object hides and the
		// callback runs on that timer.
		yield return new WaitForSeconds(obj_bone_ani_effects_[_animation_name].length);
		obj_bone_ani_effects_.gameObject.SetActive(false);
		if (_after_function != null)
		{
			_after_function();
		}
	}

	public delegate void FunctionPointer();
}
