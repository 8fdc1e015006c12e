/*
 * Draws one BingoCard on screen and keeps it in step with play. ChangeCard binds a card, resets
 * the result UI and builds map_numbers_, which maps each number to its NumberInCard child. Every
 * lookup, daub and item call goes through that map, so they all do nothing until ChangeCard has
 * run. Daubs come from packets or triggers, and after each one OnDaubAfter checks the card's daub
 * flags for a winning pattern and reveals the bingo button animation. Button handlers send bingo
 * and time warp requests, and AnimatingBingo plays the result and then sets the final card state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SmoothMoves;
using packet;

public class BingoCardViewer : MonoBehaviour
{
	public UISprite	 card_background_;
    /// <summary>
    /// Keyed by the number shown in each cell. Free, fix and random cells are never added.
    /// </summary>
    public Dictionary<uint, NumberInCard> map_numbers_ = new Dictionary<uint, NumberInCard>();
	public GameObject number_labels_;
    public BingoCard target_card_;

	public BoneAnimation result_animation_;
	public UISprite	result_bg_;
    public UISprite result_spr_;

	public UISprite	obj_button_bingo_;
	public BoneAnimation	obj_button_bingo_ani_;

    /// <summary>
    /// Each value except NONE selects one animation clip and one result sprite in AnimatingBingo.
    /// </summary>
    public enum eBingoType
    {
        NONE,
        BINGO,
        BAD_BINGO,
        EXTRA_BINGO,
        NO_BINGO,
        FIRST_BINGO,
        SECOND_BINGO,
        THIRD_BINGO,
    }

	// Use this for initialization
	void Start () 
	{
		UISprite target_image = transform.FindChild("background_image").GetComponent<UISprite>();
		GameData_Room gdr = GameDataManager.GetRoomData(BingoManager.current_room_id_);

        // The card background atlas is loaded from Resources using the current room's atlas name.
        target_image.atlas = (Resources.Load("atlas/Cards/" + gdr.card_atlas_name_) as GameObject).GetComponent<UIAtlas>();
	}
    
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	public bool hasNumber(uint _number)
	{
		return map_numbers_.ContainsKey(_number);
	}

	public void MakeCellBomb(BoneItemType _item_id, uint _number)
	{
		// Bombs, items and highlights apply only to numbers in the map; any other number is
		// ignored.
		if(map_numbers_.ContainsKey(_number)) 
        {
			map_numbers_[_number].PutBomb(_item_id);	
		}
	}
	
	public void MakeCellItem(BoneItemType _item_id, uint _number)
	{	
		if(map_numbers_.ContainsKey(_number)) 
		{
			map_numbers_[_number].PutItem(_item_id);	
		}
	}

	public void Highting(uint _number)
	{		
		if(map_numbers_.ContainsKey(_number)) 
		{
			map_numbers_[_number].Highlighting();
		}
	}

	public bool isSelected(uint _number)
	{
		if(map_numbers_.ContainsKey(_number))
		{	
			return map_numbers_[_number].isSelected();
		}
		
		return false;
	}

	/// <summary>
	/// Returns null when the number is not on the displayed card.
	/// </summary>
	public NumberInCard has(uint _number)
	{
		if(map_numbers_.ContainsKey(_number))	
		{
			return map_numbers_[_number];
		}
		
		return null;
	}

	public void DaubByPacket(uint _number, eDaubType _daub_type)
	{
		// Once the card has a bingo or bad bingo, further daubs are ignored and OnDaubAfter is
		// skipped as well.
		if(target_card_.is_bad_bingo_ || target_card_.is_bingo_) return;

		if(map_numbers_.ContainsKey(_number))
		{
			// Random and fix balls get their own markers; every other daub type is passed on to
			// NumberInCard.Daub.
			if(_daub_type == eDaubType.RANDOM_BALL)
				map_numbers_[_number].PutRandomBall();
			else if(_daub_type == eDaubType.FIX_BALL)
				map_numbers_[_number].PutFixBall();
			else
				map_numbers_[_number].Daub(_daub_type);


			// A cell that holds an item spawns the shared daub effect prefab, taken from the room
			// UI manager, on that cell.
			if (map_numbers_[_number].item_type_ != CellItemType.CELL_ITEM_NONE)
			{
				RoomUIManager_GUI ga = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();
				GameObject hit_effect_ui = Instantiate(ga.pref_daub_effect_) as GameObject;

				DaubEffect_GUI hit_effect = hit_effect_ui.GetComponent<DaubEffect_GUI>();
				hit_effect.ShowEffect(map_numbers_[_number].item_type_, map_numbers_[_number].gameObject);
			}
		}
        // Runs even when the number is not on this card, so the pattern check repeats after every
        // daub call.
        OnDaubAfter();
	}

    public void DaubByTrigger(uint _number, TriggerType _trigger_type)
    {
        if (target_card_.is_bad_bingo_ || target_card_.is_bingo_) return;

        if( map_numbers_.ContainsKey(_number) )
        {
            map_numbers_[_number].PutDaub(_trigger_type);
            // This trigger always spawns the daub effect, whether or not the cell holds an item.
            if(_trigger_type == TriggerType.eGEPPET_BALL_EFFECT)
            {
                RoomUIManager_GUI ga = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

                GameObject hit_effect_ui = Instantiate(ga.pref_daub_effect_) as GameObject;

                DaubEffect_GUI hit_effect = hit_effect_ui.GetComponent<DaubEffect_GUI>();

                hit_effect.ShowEffect(map_numbers_[_number].item_type_, map_numbers_[_number].gameObject);
            }
            else if(_trigger_type == TriggerType.DAUB_TRIGGER_INSTANT)
            {
                // An instant trigger claims bingo at once by sending the same request as the bingo
                // button.
                OnButtonBingo();
            }
        }
        OnDaubAfter();
    }

	public IEnumerator AnimatingBingo(eBingoType _bingo_type)
	{
		// NONE matches no case and leaves the clip name empty.
		string animation_name = string.Empty;

        switch (_bingo_type)
        {
            case eBingoType.BINGO: animation_name = "bingo_e"; break;
            case eBingoType.BAD_BINGO: animation_name = "badbingo_e"; break;
            case eBingoType.EXTRA_BINGO: animation_name = "extra bingo"; break;
            case eBingoType.NO_BINGO: animation_name = "no bingo_e"; break;
            case eBingoType.FIRST_BINGO: animation_name = "first bingo"; break;
            case eBingoType.SECOND_BINGO: animation_name = "second bingo"; break;
            case eBingoType.THIRD_BINGO: animation_name = "third bingo"; break;
        }

		transform.FindChild("Button_Bingo").gameObject.SetActive(false);

		result_animation_.gameObject.SetActive(true);
        result_bg_.gameObject.SetActive(true);

		result_animation_.Play(animation_name);

		// Waits for the clip's own length before the still result sprite is chosen.
		yield return new WaitForSeconds(result_animation_[animation_name].length);
		
		switch(_bingo_type)
        {
            case eBingoType.BINGO: result_spr_.spriteName = "bingo_good"; break;
            case eBingoType.BAD_BINGO: result_spr_.spriteName = "bingo_bad"; break;
            case eBingoType.EXTRA_BINGO: result_spr_.spriteName = "extra_bingo"; break;
            case eBingoType.NO_BINGO: result_spr_.spriteName = "no_bingo"; break;
            case eBingoType.FIRST_BINGO: result_spr_.spriteName = "first_bingo"; break;
            case eBingoType.SECOND_BINGO: result_spr_.spriteName = "second_bingo"; break;
            case eBingoType.THIRD_BINGO: result_spr_.spriteName = "third_bingo"; break;
        }

        // time warp 버튼 생성하고
		if (_bingo_type == eBingoType.BAD_BINGO) 
		{
			Transform tf = transform.FindChild("use_time_warp");

			// Main and bigfoot rooms take the price from the current room's data, band rooms from
			// the fixed band room entry, and any other room type keeps the label's existing text.
			if(BingoManager.current_room_type_ == packet.GameType.GAME_MAIN || BingoManager.current_room_type_ == packet.GameType.eGBT_BIGFOOT)
			{
				UILabel price = tf.FindChild("price").GetComponent<UILabel>();
				GameData_Room gdr = GameDataManager.GetRoomData(BingoManager.current_room_id_);

				price.text = gdr.time_warp_price_.ToString();
			}
			else if(BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
			{
				UILabel price = tf.FindChild("price").GetComponent<UILabel>();
				GameData_Room gdr = GameDataManager.GetRoomData("BINGO_BAND_ROOM");

				price.text = gdr.time_warp_price_.ToString();
			}

			// The time warp button appears only after a bad bingo: the price is set first, then
			// the coin check decides how the button looks.
			tf.gameObject.SetActive(true);
            InformTimeWarpButton();
		}
		else
		{
			transform.FindChild("Button_Bingo").gameObject.SetActive(false);
		}

        // Applied after the clip, so the result panel and highlights match the card's flags.
        ChangeCardStatus();

        result_spr_.MakePixelPerfect();
        result_spr_.gameObject.SetActive(true);
        
        result_animation_.gameObject.SetActive(false);
    }

    public void InformTimeWarpButton()
    {
        Transform tf = transform.FindChild("use_time_warp");
        // The button is grayed and disabled only when coins fall short in a main or band room.
        // With enough coins those rooms keep the button's current state, and every other room
        // type, bigfoot included, gets it enabled.
        if (BingoManager.current_room_type_ == packet.GameType.GAME_MAIN)
        {
            if (BingoManager.Instance.player_coin_ < GameDataManager.GetRoomData(BingoManager.current_room_id_).time_warp_price_)
            {
                tf.GetComponent<UISprite>().spriteName = "button_timewarp_gray";
                tf.GetComponent<UIButtonMessage>().enabled = false;
            }
        }
        else if (BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
        {
            if (BingoManager.Instance.player_coin_ < GameDataManager.GetRoomData("BINGO_BAND_ROOM").time_warp_price_)
            {
                tf.GetComponent<UISprite>().spriteName = "button_timewarp_gray";
                tf.GetComponent<UIButtonMessage>().enabled = false;
            }
        }
        else
        {
            tf.GetComponent<UISprite>().spriteName = "button_timewarp";
            tf.GetComponent<UIButtonMessage>().enabled = true;
        }
    }

	public void ChangeCardStatus()
	{
		// A bingo, an extra bingo or a bad bingo freezes the highlights and shows the result. Only
		// a card still in play restores the bingo button and hides time warp.
		if (target_card_.is_bingo_ || target_card_.is_extra_bingo_)
		{
			SetActiveHighlight(false);

			Transform result = transform.FindChild("result");
			result.gameObject.SetActive(true);
            result_bg_.gameObject.SetActive(true);
			transform.FindChild("Button_Bingo").gameObject.SetActive(false);
		}
		else if (target_card_.is_bad_bingo_)
		{
			SetActiveHighlight(false);
			
			Transform result = transform.FindChild("result");
			result.gameObject.SetActive(true);

            result_bg_.gameObject.SetActive(true);

			transform.FindChild("Button_Bingo").gameObject.SetActive(false);
		}
		else
		{
			SetActiveHighlight(true);

			result_animation_.gameObject.SetActive(false);
			result_spr_.gameObject.SetActive(false);
			result_bg_.gameObject.SetActive(false);
			
			UISprite button_bingo = transform.FindChild("Button_Bingo").GetComponent<UISprite>();
			button_bingo.gameObject.SetActive(true);
			button_bingo.spriteName = "button bingo"; //'원상복귀'

			Transform tf = transform.FindChild("use_time_warp");
			tf.gameObject.SetActive(false);
		}
	}

	private void SetActiveHighlight(bool _active)
	{
		for (int i = 0; i < number_labels_.transform.childCount; ++i)
		{
			// Label children without a highlight child are skipped.
			Transform highlight = number_labels_.transform.GetChild(i).FindChild("highlight");

			if (highlight != null) 
			{
				// The highlight's BoneAnimation is switched on or off together with its object and
				// is played again whenever it is shown.
				highlight.GetComponent<BoneAnimation>().enabled = _active;
				highlight.gameObject.SetActive(_active);

				if (_active) 
				{
					highlight.GetComponent<BoneAnimation>().Play();
				}
			}
		}
	}

	public void ChangeCard(BingoCard _card)
	{
		// The map is rebuilt from scratch for each card.
		map_numbers_.Clear();
		transform.FindChild("Button_Bingo").gameObject.SetActive(true);

		result_animation_.gameObject.SetActive(false);
		result_spr_.gameObject.SetActive(false);
		result_bg_.gameObject.SetActive(false);
		
		// Hidden so that OnDaubAfter can reveal it again for this card.
		obj_button_bingo_ani_.gameObject.SetActive(false);
		
        target_card_ = _card;

		// A finished card only gets its status UI. Returning here leaves map_numbers_ empty, so
		// later lookups and daubs find nothing.
		if (target_card_.is_bad_bingo_ || target_card_.is_bingo_) 
		{
			ChangeCardStatus();
			
			return;
		}

		if (_card.is_bingo_)
		{	
			Transform result = transform.FindChild("result");
			result.gameObject.SetActive(true);
			result.GetComponent<UISprite>().spriteName = "bingo goldcard"; //or bad card
			transform.FindChild("Button_Bingo").gameObject.SetActive(false);
		}
		else if (_card.is_bad_bingo_)
		{
			Transform result = transform.FindChild("result");
			result.gameObject.SetActive(true);
			result.GetComponent<UISprite>().spriteName = "bingo badcard"; //or bad card
			transform.FindChild("Button_Bingo").gameObject.SetActive(false);
		}

		Transform button_transform = transform.FindChild("Button_Bingo");
		
		UISprite button_sprite = button_transform.GetComponent<UISprite>();
		button_sprite.spriteName = "button bingo"; //'원상복귀'
		
		NumberInCard[] numbers = GetComponentsInChildren<NumberInCard>();
		
		// i walks the columns and picks their letter, and j walks the rows, matching
		// numbers_[column, row].
		for(int i = 0; i < 5; ++i)
		{
			char first_subfix = ' ';
		
			switch(i)
			{
				case 0: first_subfix = 'B'; break;
				case 1: first_subfix = 'I'; break;
				case 2: first_subfix = 'N'; break;
				case 3: first_subfix = 'G'; break;
				case 4: first_subfix = 'O'; break;
			}
			
			for(int j = 0; j < 5; ++j)
			{		
				// Free cells get no child lookup and no map entry.
				if(target_card_.numbers_[i, j].cell_type_ == CellType.CELL_FREE)
				{
					continue;
				}
				
				NumberInCard target = null;
			
				// Children are matched by name: i = 2, j = 3 looks for Button_N_3. Every child is
				// refreshed on each pass.
				foreach(NumberInCard number_ in numbers)
				{
					number_.Refresh();
					
					if(number_.name == "Button_" + first_subfix + "_" + j )
					{
						target = number_;	
					}
				}	
				
				// A missing child ends the whole build and leaves the map holding only the cells
				// done so far.
				if(target == null)
				{
					return;	
				}
				
				NumberInCard target_component = target.GetComponent<NumberInCard>();

				// Fix and random cells show their ball sprite, get number 0 and are not added to
				// the map.
				if(target_card_.numbers_[i, j].cell_type_ == CellType.CELL_FIX)
				{
					// 프리볼
					target_component.GetComponent<UISprite>().spriteName = "fixball";
					target_component.GetComponent<UISprite>().MakePixelPerfect();
					target_component.number_ = 0;					
				}
				else if(target_card_.numbers_[i, j].cell_type_ == CellType.CELL_RANDOM)
				{
					// 랜덤볼
					target_component.GetComponent<UISprite>().spriteName = "randomball";
					target_component.GetComponent<UISprite>().MakePixelPerfect();
					target_component.number_ = 0;
				}
				else
				{
						target_component.item_type_ = target_card_.numbers_[i, j].cell_item_type_;
						
						UISprite item_ = target_component.transform.FindChild("1.item").GetComponent<UISprite>();
						item_.gameObject.SetActive(true);
						
						// One icon per item type, drawn at half alpha; NONE hides the icon.
						switch(target_component.item_type_)
						{
						case CellItemType.CELL_ITEM_NONE: item_.gameObject.SetActive(false); break;
						case CellItemType.CELL_ITEM_COIN_FIVE: item_.spriteName = "item 5coin1"; break;
						case CellItemType.CELL_ITEM_COIN_TEN: item_.spriteName = "item 10coin1"; break;
						case CellItemType.CELL_ITEM_BONE_ONE: item_.spriteName = "icon_dog_bone_1"; break;
						case CellItemType.CELL_ITEM_BONE_TWO: item_.spriteName = "icon_dog_bone_2"; break;
						case CellItemType.CELL_ITEM_GIFT_BOX: item_.spriteName = "item gift"; break;
						}
						
						item_.MakePixelPerfect();
						item_.alpha = 0.5f;
						
						UISprite number_sprite = target.GetComponent<UISprite>();
						
	
						// Daubed cells show the red number and red select frame with the item
						// hidden. Undaubed cells show blue and keep any item visible.
						if(target_card_.numbers_[i, j].is_daub_)
						{
							item_.gameObject.SetActive(false);
							number_sprite.spriteName = "bingo num r" + target_card_.numbers_[i, j].number_;
							number_sprite.MakePixelPerfect();
							target_component.number_ = target_card_.numbers_[i, j].number_;

							Transform highlight = target_component.transform.FindChild("select");
							highlight.GetComponent<UISprite>().spriteName = "bingo num red";
							highlight.GetComponent<UISprite>().MakePixelPerfect();
							target_component.RemoveHighlight();
						}	
						else
						{
                            if (target_component.item_type_ != CellItemType.CELL_ITEM_NONE)
							{	
								item_.gameObject.SetActive(true);
							}

							number_sprite.spriteName = "bingo num b" + target_card_.numbers_[i, j].number_;
							number_sprite.MakePixelPerfect();
							target_component.number_ = target_card_.numbers_[i, j].number_;

							Transform highlight = target_component.transform.FindChild("select");
							highlight.GetComponent<UISprite>().spriteName = "bingo num bl";
							highlight.GetComponent<UISprite>().MakePixelPerfect();
						}
						
						// Dictionary.Add throws if two cells carry the same number.
						map_numbers_.Add(target_component.number_, target_component);	
					
				}
			}
		}
	}
	
    public void OnButtonTimeWarp(GameObject _game_object)
	{
		packet.pGamePlayTimeWarp pk = new packet.pGamePlayTimeWarp();
		
		// The server gets only this card's index.
		pk.card_idx = target_card_.index_;

		NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_TIME_WARP, NetworkManager.ToByteArray(pk));	
	}
	
	public void OnButtonBingo()
	{
		// The button switches to the waiting sprite before the bingo claim for this card is sent.
		obj_button_bingo_.spriteName = "button_waiting";
		
		pGamePlayBingo pk = new pGamePlayBingo();
		pk.card_idx = target_card_.index_;

		NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_BINGO, NetworkManager.ToByteArray(pk));
	}

    public void OnDaubAfter()
    {
        // Once the bingo button animation is up, the pattern check is not repeated.
        if (obj_button_bingo_ani_.gameObject.activeSelf)
            return;

        bool has_bingo = true;

        // Bigfoot and crossroad rooms need all 25 cells daubed. The break leaves only the inner
        // loop, but the flag is already false by then.
        if (BingoManager.current_room_type_ == packet.GameType.eGBT_BIGFOOT ||
			BingoManager.current_room_type_ == packet.GameType.eGBT_CROSSROAD)
        {
            for (int i = 0; i < 5; ++i)
            {
                for (int j = 0; j < 5; ++j)
                {
                    if (target_card_.numbers_[j, i].is_daub_ == false)
                    {
                        has_bingo = false;
                        break;
                    }
                }
            }
        }
        else
        {
            has_bingo = false;

            // Every other room type wins on any full column, with the first index fixed.
            for (int i = 0; i < 5; ++i)
            {
                bool find_all = true;
                for (int j = 0; j < 5; ++j)
                {
                    if (target_card_.numbers_[i, j].is_daub_ == false)
                    {
                        find_all = false;
                        break;
                    }
                }
                
                if (find_all == true)
                {
                    has_bingo = true;
                    break;
                }
            }

            // It also wins on any full row, with the second index fixed.
            for (int i = 0; i < 5; ++i)
            {
                bool find_all = true;
                for (int j = 0; j < 5; ++j)
                {
                    if (target_card_.numbers_[j, i].is_daub_ == false)
                    {
                        find_all = false;
                        break;
                    }
                }

                if (find_all == true)
                {
                    has_bingo = true;
                    break;
                }
            }

            // Both diagonals check four cells and skip the centre [2,2]; the last case is the four
            // corners.
            if (target_card_.numbers_[0, 0].is_daub_ == true && target_card_.numbers_[1, 1].is_daub_ == true &&
                target_card_.numbers_[3, 3].is_daub_ == true && target_card_.numbers_[4, 4].is_daub_ == true)
            {
                has_bingo = true;
            }
            else if (target_card_.numbers_[0, 4].is_daub_ == true && target_card_.numbers_[1, 3].is_daub_ == true &&
                     target_card_.numbers_[3, 1].is_daub_ == true && target_card_.numbers_[4, 0].is_daub_ == true)
            {
                has_bingo = true;
            }
            else if (target_card_.numbers_[0, 0].is_daub_ == true && target_card_.numbers_[0, 4].is_daub_ == true &&
                     target_card_.numbers_[4, 0].is_daub_ == true && target_card_.numbers_[4, 4].is_daub_ == true)
            {
                has_bingo = true;
            }

        }

		if (has_bingo)
		{
			// The animation is switched on fully transparent, and the coroutine makes it visible
			// three seconds later.
			obj_button_bingo_ani_.gameObject.SetActive(true);
			obj_button_bingo_ani_.mMeshColor = new Color(1.0f, 1.0f, 1.0f, 0.0f);
			StartCoroutine(ShowItAfterThreeSecondsLaters());
		}
    }

    /// <summary>
    /// Sets the bingo button animation back to full alpha after waiting 3 seconds.
    /// </summary>
    IEnumerator ShowItAfterThreeSecondsLaters()
    {
        yield return new WaitForSeconds(3.0f);
        obj_button_bingo_ani_.mMeshColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    }
}
