/*
 * Holds one bingo card cell: its number, its item overlay and whether it is marked or daubed.
 * Select toggles a manual mark and Daub applies a final daub sprite. The Put methods play a pooled
 * cell effect to its end, then change the cell's sprites and hand the effect back under the pool's
 * transform. Highlighting and RemoveHighlight add and return a highlight effect found by child
 * name, and every daub path removes it. Start must run first: it finds the select and item child
 * sprites and loads the room's card atlas for the background.
 */
using UnityEngine;
using System.Collections;

using packet;

public class NumberInCard : MonoBehaviour
{
	//====================================================================
	//	 data
	//====================================================================
	public BingoCardViewer viewer_;
	public uint number_;
	public CellItemType	item_type_ = CellItemType.CELL_ITEM_NONE;

	//====================================================================
	//	 objects
	//--------------------------------------------------------------------
	private UISprite obj_background_;
	private UISprite obj_background_item_;

	//====================================================================
	//	 status
	//--------------------------------------------------------------------
	private bool is_daubed = false;
	private bool is_selected = false;	
	
	//--------------------------------------------------------------------
	//	 functions
	//--------------------------------------------------------------------

	// Use this for initialization
	void Start()
	{
		// The background's atlas follows the current room's card_atlas_name_, loaded from
		// Resources under atlas/Cards; the item overlay's atlas is not changed here.
		obj_background_ = transform.FindChild("select").GetComponent<UISprite>();
		GameData_Room game_data_room = GameDataManager.GetRoomData(BingoManager.current_room_id_);

		obj_background_.atlas = (Resources.Load("atlas/Cards/" + game_data_room.card_atlas_name_) as GameObject).GetComponent<UIAtlas>();
		obj_background_item_ = transform.FindChild("1.item").GetComponent<UISprite>();
	}

	/// <summary>
	/// Clears both flags and the highlight but leaves every sprite as it is.
	/// </summary>
	public void Refresh()
	{
		is_daubed = false;
		is_selected = false;
		RemoveHighlight();
	}

	//--------------------------------------------------------------------
	//	 mark
	//--------------------------------------------------------------------

	public void Select()
	{
		// Toggles the mark. Marking hides the item overlay, and unmarking restores it for any item
		// type other than CELL_ITEM_NONE.
		is_selected = !is_selected;

		if (is_selected)
		{
			// Sprite names carry the number: number_ 12 gives "bingo num r12" when marked and
			// "bingo num b12" when unmarked.
			GetComponent<UISprite>().spriteName = "bingo num r" + number_;
			obj_background_.spriteName = "bingo num red";
			obj_background_item_.gameObject.SetActive(false);
		}
		else
		{
			GetComponent<UISprite>().spriteName = "bingo num b" + number_;
			obj_background_.spriteName = "bingo num bl";
			if (item_type_ != CellItemType.CELL_ITEM_NONE)
			{
				obj_background_item_.gameObject.SetActive(true);
			}
		}

		obj_background_.MakePixelPerfect();
	}

	public bool isSelected()
	{
		return is_selected;
	}

	//--------------------------------------------------------------------
	//	 daub
	//--------------------------------------------------------------------

	public void Daub(eDaubType _daub_type)
	{
		// Both flags are set even when _daub_type matches no case and the cell sprite keeps its
		// name.
		is_selected = true;
		is_daubed = true;

		switch (_daub_type)
		{
		case eDaubType.NORMAL:
			GetComponent<UISprite>().spriteName = "bingo num r" + number_;
			break;
		case eDaubType.FIX_BALL:
			GetComponent<UISprite>().spriteName = "fixball";
			break;
		case eDaubType.RANDOM_BALL:
			GetComponent<UISprite>().spriteName = "randomball";
			SoundManager.Instance.Play("insert_randomball", 0.3f);
			break;
		}
		GetComponent<UISprite>().MakePixelPerfect();

		obj_background_.spriteName = "bingo num red";
		obj_background_.MakePixelPerfect();
		obj_background_item_.gameObject.SetActive(false);

		RemoveHighlight();
	}

	public bool isDaubed()
	{
		return is_daubed;
	}

	/// <summary>
	/// Sets only the daubed flag and changes no sprite, so isDaubed reports true before any daub is
	/// drawn.
	/// </summary>
	public void TempDaub()
	{
		is_daubed = true;
	}

	//====================================================================
	//	 must new cell
	//--------------------------------------------------------------------
	public void Highlighting()
	{
		// A cell holds at most one highlight: when a child named highlight already exists, nothing
		// is made.
		Transform highlight = transform.FindChild("highlight");
		if (highlight != null)
		{
			return;
		}

		CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.HIGHLIGHT).GetComponent<CellEffect>().Play();
	}

	//====================================================================
	//	 not new cell
	//--------------------------------------------------------------------
	public void RemoveHighlight()
	{
		Transform highlight = transform.FindChild("highlight");
		if (highlight == null)
		{
			return;
		}

		// Renaming it and moving it under the pool hands it back, so this cell no longer finds it
		// and the next Highlighting makes a fresh one.
		highlight.name = "cell_effect";
		highlight.parent = CellEffectPoolManager.Instance.transform;
		highlight.GetComponent<CellEffect>().is_play = false;
		highlight.gameObject.SetActive(false);
	}

	public void PutRandomBall()
	{
		StartCoroutine(AnimatingPutRandomBall());
	}

	IEnumerator AnimatingPutRandomBall()
	{
		// Waits for the pooled effect's own coroutine to finish before the cell shows the random
		// ball.
		yield return StartCoroutine(CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.RANDOM_BALL).GetComponent<CellEffect>().DaubRandomBallAniamtion());

		Daub(eDaubType.RANDOM_BALL);
		SoundManager.Instance.Play("insert_randomball", 0.3f);
	}

	public void PutFixBall()
	{
		StartCoroutine(AnimatingPutFixBall());
	}

	IEnumerator AnimatingPutFixBall()
	{
		yield return StartCoroutine(CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.FIX_BALL).GetComponent<CellEffect>().DaubFixBallAniamtion());

		Daub(eDaubType.FIX_BALL);

		yield return null;
	}

	public void PutBomb(BoneItemType _item_id)
	{
		StartCoroutine(AnimatingPutBomb(_item_id));
	}

	IEnumerator AnimatingPutBomb(BoneItemType _item_id)
	{
		CellEffectType effect_type = CellEffectType.NONE;
		switch(_item_id)
		{
		case BoneItemType.BOMB_A: effect_type = CellEffectType.INSERT_BOMB_A; break;
		case BoneItemType.BOMB_X: effect_type = CellEffectType.INSERT_BOMB_X; break;
		case BoneItemType.BOMB_P: effect_type = CellEffectType.INSERT_BOMB_P; break;
		}
		yield return StartCoroutine(CellEffectPoolManager.Instance.MakeCellEffect(gameObject, effect_type).GetComponent<CellEffect>().DaubRandomBallAniamtion());

		switch (_item_id)
		{
		case BoneItemType.BOMB_A:
			obj_background_item_.spriteName = "item fixball bomb"; SoundManager.Instance.Play("insert_bomb", 0.3f); break;
		case BoneItemType.BOMB_X:
			obj_background_item_.spriteName = "item_Xball_bomb"; SoundManager.Instance.Play("insert_bomb", 0.3f); break;
		case BoneItemType.BOMB_P:
			obj_background_item_.spriteName = "item_plusball_bomb"; SoundManager.Instance.Play("insert_bomb", 0.3f); break;
		}

		// The bomb overlay shows at half alpha even on a marked cell. Setting item_type_ to BOMB
		// means an unmark in Select shows the overlay again.
		obj_background_item_.alpha = 0.5f;
		obj_background_item_.MakePixelPerfect();
		obj_background_item_.gameObject.SetActive(true);
		item_type_ = CellItemType.BOMB;
	}

	public void PutDaub(TriggerType _trigger_type)
	{
		StartCoroutine(AnimatingPutDaub(_trigger_type));
	}

	IEnumerator AnimatingPutDaub(TriggerType _trigger_type)
	{
		string	sprite_animation_name = string.Empty;
		bool	default_daub = false;

		GameObject instant_bingo = null;
		switch (_trigger_type)
		{
		case TriggerType.DAUB_TRIGGER_BOMB_A:
			instant_bingo = CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.BOMB_A).gameObject;
			sprite_animation_name = "fixball";
			SoundManager.Instance.Play("daub_bomb", 0.3f);
			break;
		case TriggerType.DAUB_TRIGGER_BOMB_P:
			instant_bingo = CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.BOMB_P).gameObject;
			sprite_animation_name = "fixball";
			SoundManager.Instance.Play("daub_bomb", 0.3f);
			break;
		case TriggerType.DAUB_TRIGGER_BOMB_X:
			instant_bingo = CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.BOMB_X).gameObject;
			sprite_animation_name = "fixball";
			SoundManager.Instance.Play("daub_bomb", 0.3f);
			break;
		default:
			instant_bingo = CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.DAUB).gameObject;
			sprite_animation_name = "fixball";
			default_daub = true;
			SoundManager.Instance.Play("daub_normal", 0.3f);
			break;
		}
		// is_play is set by hand here and cleared at the end, once the effect has been moved back
		// under the pool.
		instant_bingo.GetComponent<CellEffect>().is_play = true;

		// 셀이미지 바꾸기.
		is_selected = true;
		// Like the selected flag, the daubed flag is set before the wait, so isDaubed already
		// returns true while the effect plays.
		is_daubed = true;

		RemoveHighlight();

		instant_bingo.GetComponent<SmoothMoves.BoneAnimation>().Play("Play");
		yield return new WaitForSeconds(instant_bingo.GetComponent<SmoothMoves.BoneAnimation>()["Play"].length);

		// Bomb triggers end with the "fixball" cell sprite and leave the background as it was. A
		// plain daub goes through Daub(NORMAL) instead, which replaces "fixball" with the numbered
		// red sprite and switches the background to red.
		if (default_daub)
		{
			Daub(eDaubType.NORMAL);
		}
		else
		{
			GetComponent<UISprite>().spriteName = sprite_animation_name;
			GetComponent<UISprite>().MakePixelPerfect();
		}

		instant_bingo.transform.parent = CellEffectPoolManager.Instance.transform;
		instant_bingo.SetActive(false);
		instant_bingo.GetComponent<CellEffect>().is_play = false;
	}

	public void PutItem(BoneItemType _item_id)
	{
		StartCoroutine(AnimatingPutItem(_item_id));
	}

	IEnumerator AnimatingPutItem(BoneItemType _item_id)
	{
		string	sprite_animation_name = string.Empty;

		GameObject instant_bingo = null;
		switch (_item_id)
		{
		case BoneItemType.INSTANT:
			instant_bingo = CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.INSERT_INSTANT).gameObject;
			sprite_animation_name = "item instant bingo";
			SoundManager.Instance.Play("insert_instant", 0.3f);
			break;
		case BoneItemType.DOUBLE_XP:
			instant_bingo = CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.INSERT_XP).gameObject;
			sprite_animation_name = "item xp2";
			SoundManager.Instance.Play("insert_xp", 0.3f);
			break;
		case BoneItemType.DOUBLE_COIN:
			instant_bingo = CellEffectPoolManager.Instance.MakeCellEffect(gameObject, CellEffectType.INSERT_COIN).gameObject;
			sprite_animation_name = "item coin2";
			SoundManager.Instance.Play("insert_coin", 0.3f);
			break;
		}
		instant_bingo.GetComponent<CellEffect>().is_play = true;

		instant_bingo.GetComponent<SmoothMoves.BoneAnimation>().Play("Play");
		yield return new WaitForSeconds(instant_bingo.GetComponent<SmoothMoves.BoneAnimation>()["Play"].length);

		// The overlay appears only if the cell is still unmarked when the animation ends. Either
		// way item_type_ becomes BOMB below, so a later unmark in Select shows the overlay.
		if(is_selected == false)
		{
			obj_background_item_.spriteName = sprite_animation_name;
			obj_background_item_.alpha = 0.5f;
			obj_background_item_.MakePixelPerfect();
			obj_background_item_.gameObject.SetActive(true);
		}

		instant_bingo.transform.parent = CellEffectPoolManager.Instance.transform;
		instant_bingo.SetActive(false);
		instant_bingo.GetComponent<CellEffect>().is_play = false;
		item_type_ = CellItemType.BOMB;
	}
}
