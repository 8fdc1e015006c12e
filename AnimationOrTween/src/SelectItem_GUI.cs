/*
 * Runs the pre-game item selection panel. Players pick up to two equipped items from three slots
 * and one start item, and each pick is paid at once from the pre-game coin balance and refunded
 * when it is dropped. Each slot's GameObject name is the item id string that drives its icon, its
 * price lookup in the current room's data, and the description panel. Refresh resets flags,
 * counters and visuals. OnButtonSelectItem charges or refunds through the two
 * ProcessSubItemPriceInWallet overloads, OnRefundCard returns every charge, and OnClickGameStart
 * gathers the chosen ids and sends the card purchase request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using packet;

public class SelectItem_GUI : MonoBehaviour {
	/// <summary>
	/// Filled only by OnClickGameStart from the is_selected flags; Refresh clears it.
	/// </summary>
	public List<uint> select_item_ids_ = new List<uint>();

	public GameObject obj_desc_select_;
	public GameObject obj_desc_non_select_;
	public GameObject[] obj_start_item_list_;
	public GameObject[] obj_bone_pack_list_;
	public GameObject[] obj_item_list_;
	/// <summary>
	/// One flag per obj_item_list_ slot, by index; Refresh reallocates it with length 3, and
	/// OnButtonSelectItem and OnClickGameStart index it in step with obj_item_list_.
	/// </summary>
	public bool[] is_selected;

	/// <summary>
	/// Name (item id) of the single chosen start item, or empty when none is chosen; OnRefundCard
	/// and OnButtonSelectItem test it against string.Empty.
	/// </summary>
	public string start_item_ = string.Empty;

	/// <summary>
	/// Count of true entries in is_selected, which OnButtonSelectItem keeps at 2 or below.
	/// </summary>
	protected int equid_item_select_count;
	protected int start_item_select_count;
	
	
	void Start() {
		Refresh ();
	}

	/// <summary>
	/// Spins the highlight background while a selection is described; the 2-degree step is per
	/// frame, so at 60 frames per second it turns 120 degrees a second.
	/// </summary>
	void Update(){
		if(obj_desc_select_.activeSelf) {
			Transform trans_bg = obj_desc_select_.transform.FindChild("0.item_bg");
			trans_bg.Rotate(new Vector3(0, 0, 2f));
		}
	}
	
	/// <summary>
	/// Resets state without refunding anything, so a caller that has already charged coins must
	/// refund first, as OnRefundCard does.
	/// </summary>
	public void Refresh() {
		start_item_select_count = 0;
		equid_item_select_count = 0;
		select_item_ids_.Clear ();
		this.start_item_ = string.Empty;
		this.is_selected = new bool[3];
		for(int i = 0; i < 3; ++i) {
			this.is_selected[i] = false;
			UISprite sp_bg = this.obj_item_list_[i].transform.FindChild("0.bg").GetComponent<UISprite>();
			sp_bg.spriteName = "item_selectbox1";
		}

		// Slot names set here become the item ids used everywhere else; other room types keep
		// whatever names the slots already have.
		if(BingoManager.current_room_type_ == GameType.GAME_MAIN || BingoManager.current_room_type_ == GameType.GAME_BAND ||
		   BingoManager.current_room_type_ == GameType.GAME_TOURNAMENT || BingoManager.current_room_type_ == GameType.GAME_TOURNAMENT_EXTRA) {
			this.obj_item_list_[0].name = "2000";
			this.obj_item_list_[1].name = "2001";
			this.obj_item_list_[2].name = "soon";
		} else if(BingoManager.current_room_type_ == GameType.GAME_SEASON){
			this.obj_item_list_[0].name = "2000";
			this.obj_item_list_[1].name = "2001";
			this.obj_item_list_[2].name = "soon";
		}

		for(int i = 0; i < 3; ++i) {
			UISprite sp_icon;
			// A "soon" slot gets a placeholder icon, hides its buy and owned panels, and is
			// skipped for icon and price setup.
			if(this.obj_item_list_[i].name.CompareTo("soon") == 0) {
				sp_icon = this.obj_item_list_[i].GetComponent<UISprite>();
				sp_icon.spriteName = "item_comingsoon";
				sp_icon.MakePixelPerfect();
				this.obj_item_list_[i].transform.FindChild("buy_item").gameObject.SetActive(false);
				this.obj_item_list_[i].transform.FindChild("has_item").gameObject.SetActive(false);
				continue;
			}

			sp_icon = this.obj_item_list_[i].GetComponent<UISprite>();
			// Parses the slot object's name, so every non-soon slot name must be a numeric id or
			// uint.Parse throws.
			sp_icon.spriteName = GetItemIconSpriteName(uint.Parse(sp_icon.name));
			sp_icon.MakePixelPerfect();

			
			UILabel lb_price = this.obj_item_list_[i].transform.FindChild("buy_item").FindChild("3.price_label").GetComponent<UILabel>();
			UILabel lb_count = this.obj_item_list_[i].transform.FindChild("has_item").FindChild("4.count_label").GetComponent<UILabel>();
			
			// The count label is activated here, but its text is not set.
			lb_price.text = this.ToItemPrice(this.obj_item_list_[i].name).ToString();
			
			lb_price.gameObject.SetActive(true);
			lb_count.gameObject.SetActive(true);

		}
		
		for(int i = 0; i < 3; ++i) {
			UISprite sp_bg = this.obj_bone_pack_list_[i].transform.FindChild("0.bg").GetComponent<UISprite>();
			sp_bg.spriteName = "item_selectbox1";
			
			UILabel lb_price = this.obj_bone_pack_list_[i].transform.FindChild("buy_item").FindChild("3.price_label").GetComponent<UILabel>();
			UILabel lb_count = this.obj_bone_pack_list_[i].transform.FindChild("has_item").FindChild("4.count_label").GetComponent<UILabel>();
			
			lb_price.text = this.ToItemPrice(this.obj_bone_pack_list_[i].name).ToString();
			
			lb_price.gameObject.SetActive(true);
			lb_count.gameObject.SetActive(true);
			
		}

		for(int i = 0; i < 3; ++i) {
			if(this.obj_item_list_[i].name.CompareTo("soon") == 0)
				continue;

			UISprite sp_bg = this.obj_start_item_list_[i].transform.FindChild("0.bg").GetComponent<UISprite>();
			sp_bg.spriteName = "item_selectbox1";

			
			UILabel lb_price = this.obj_start_item_list_[i].transform.FindChild("buy_item").FindChild("3.price_label").GetComponent<UILabel>();
			UILabel lb_count = this.obj_start_item_list_[i].transform.FindChild("has_item").FindChild("4.count_label").GetComponent<UILabel>();
			
			lb_price.gameObject.SetActive(true);
			
			lb_price.text = this.ToItemPrice(this.obj_start_item_list_[i].name).ToString();
			
			lb_price.gameObject.SetActive(true);
			lb_count.gameObject.SetActive(true);
		}

		// The panel starts with the placeholder description; OnChangeSelectedItem swaps in the
		// detailed one on the first pick.
		this.obj_desc_non_select_.SetActive(true);
		this.obj_desc_select_.SetActive(false);
	}

	/// <summary>
	/// Resetting the screen refunds the coins the selections charged, then drops the selections.
	/// </summary>
	public void OnRefundCard() {
		// Refunds each picked equipped item and then the start item at their current ToItemPrice,
		// before Refresh clears the flags.
		for(int i = 0; i < this.is_selected.Length; ++i) {
			if(this.is_selected[i])
				this.ProcessSubItemPriceInWallet(this.obj_item_list_[i].name, false);
		}
		if(this.start_item_ != string.Empty)
			this.ProcessSubItemPriceInWallet(this.start_item_, false);
		Refresh();
	}
	
	/// <summary>
	/// Button handler for every item slot; the button's name is matched against both slot lists.
	/// </summary>
	void OnButtonSelectItem(GameObject _item_button) {
		if(_item_button.name == "soon")
			return;
		
		for(int i = 0; i < 3; ++i) {
			if(this.obj_item_list_[i].name.CompareTo(_item_button.name) == 0) {//장착아이템
				// When two equipped items are already chosen, an unchosen third is ignored with no
				// charge, but a chosen one can still be deselected.
				if(this.equid_item_select_count >= 2 && this.is_selected[i] == false) {
					break;
				} else {

					if(this.is_selected[i] == false) {
						// 지불
						if(ProcessSubItemPriceInWallet(_item_button.name, true)) {
							UISprite sp_bg = _item_button.transform.FindChild("0.bg").GetComponent<UISprite>();
							sp_bg.spriteName = "item_selectbox2";
							this.equid_item_select_count += 1;
							this.is_selected[i] = true;
						} else {
							this.OpenCoinShop();
						}

					} else if(this.is_selected[i] == true ) {
						UISprite sp_bg = _item_button.transform.FindChild("0.bg").GetComponent<UISprite>();
						sp_bg.spriteName = "item_selectbox1";
						// 지불 취소
						this.ProcessSubItemPriceInWallet(_item_button.name, false);
						this.equid_item_select_count -= 1;
						this.is_selected[i] = false;
					}
					
					// After the last deselection the placeholder description returns; otherwise
					// the description shows the slot just toggled, even when that slot was just
					// deselected.
					if(this.equid_item_select_count == 0) {
						this.obj_desc_non_select_.SetActive(true);
						this.obj_desc_select_.SetActive(false);
					} else {
						this.OnChangeSelectedItem(this.obj_item_list_[i]);
					}			
					
					break;
				}
			}
		}
		
		// Start items are exclusive. With none held, a click charges the item. Clicking the held
		// item refunds it. Clicking another item swaps the two.
		for(int i = 0; i < 3; ++i) {
			if(this.obj_start_item_list_[i].name.CompareTo(_item_button.name) == 0) {
				if(this.start_item_ == string.Empty) {
					if(ProcessSubItemPriceInWallet(_item_button.name, true)) {
						UISprite sp_bg = _item_button.transform.FindChild("0.bg").GetComponent<UISprite>();
						sp_bg.spriteName = "item_selectbox2";
						this.start_item_ = this.obj_start_item_list_[i].name;
						this.OnChangeSelectedItem(_item_button);
					} else {
						this.OpenCoinShop();
					}
					break;
				} else if(this.start_item_ == _item_button.name) {
					UISprite sp_bg = _item_button.transform.FindChild("0.bg").GetComponent<UISprite>();
					sp_bg.spriteName = "item_selectbox1";
					this.start_item_ = string.Empty;
					this.obj_desc_non_select_.SetActive(true);
					this.obj_desc_select_.SetActive(false);
					this.ProcessSubItemPriceInWallet(_item_button.name, false);
					break;
				} else if(this.start_item_ != _item_button.name) {
					// 지불 후

					if(ProcessSubItemPriceInWallet(this.start_item_, _item_button.name)) {
						// Finds the old start item's object by name under the clicked button's
						// parent, so both objects must share that parent.
						UISprite sp_bg = _item_button.transform.parent.FindChild(this.start_item_).FindChild("0.bg").GetComponent<UISprite>();
						sp_bg.spriteName = "item_selectbox1";
						sp_bg = _item_button.transform.FindChild("0.bg").GetComponent<UISprite>();
						sp_bg.spriteName = "item_selectbox2";
						
						this.start_item_ = _item_button.name;
						
						this.OnChangeSelectedItem(_item_button);
					} else {
						this.OpenCoinShop();
					}
				}
			}
		}
	}

	protected void OnClickGameStart() {
		// The list is rebuilt from scratch on each call, so repeated clicks do not duplicate ids;
		// the start item is not added to it.
		this.select_item_ids_.Clear();
		for(int i = 0; i < 3; ++i) {
			if(this.is_selected[i] == true) {
				this.select_item_ids_.Add(uint.Parse(this.obj_item_list_[i].name));
			}
		}

		RoomController room_controller_ = GameObject.Find("GameRoomController").GetComponent<RoomController>();
		// The request carries only the card count and the bet, both taken from RoomController.
		pGamePlayBuyCard req_game_play_buy_card = new pGamePlayBuyCard();
		req_game_play_buy_card.number_of_cards = (uint)room_controller_.pucharsed_card_count_;
		req_game_play_buy_card.betting = room_controller_.bet_value_;

		NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_BUY_CARD, NetworkManager.ToByteArray(req_game_play_buy_card));
	}

	/// <summary>
	/// Fills the detail panel from the item id parsed from the object's name; ids missing from the
	/// switches keep the previous name and description text.
	/// </summary>
	protected void OnChangeSelectedItem(GameObject _last_select_obj) {

		uint select_item_id = uint.Parse(_last_select_obj.name);

		if(this.obj_desc_non_select_.activeSelf) {
			this.obj_desc_non_select_.SetActive(false);
			this.obj_desc_select_.SetActive(true);
		}

		UISprite sp_bg = this.obj_desc_select_.transform.FindChild("1.item").GetComponent<UISprite>();
		sp_bg.spriteName = this.GetItemIconSpriteName(select_item_id);


		UILabel lb_item_name = this.obj_desc_select_.transform.FindChild("2.item_name").GetComponent<UILabel>();
		switch(select_item_id) {
			case 1000: lb_item_name.text ="파워본 - 뼈다귀 아이템 ";	break;
			case 1001: lb_item_name.text ="울트라본 - 뼈다귀 아이템";	break;
			case 1002: lb_item_name.text ="수퍼울트라본 - 뼈다귀 아이템";	break;
			case 2000: lb_item_name.text ="랜덤볼";		break;
			case 2001: lb_item_name.text ="더블랜덤볼";	break;
			case 3000: lb_item_name.text ="자동칠하기";	break;
			case 3001: lb_item_name.text ="하이라이트";		break;
		}

		UILabel lb_price = this.obj_desc_select_.transform.FindChild("4.price_label").GetComponent<UILabel>();
		lb_price.text = this.ToItemPrice(select_item_id.ToString()).ToString();


		UILabel lb_item_desc = this.obj_desc_select_.transform.FindChild("5.item_desc").GetComponent<UILabel>();
		switch(select_item_id) {
			case 1000: lb_item_desc.text =  "카드당 6개의 뼈다귀가 배치됩니다.";	break;
			case 1001: lb_item_desc.text ="카드당 9개의 뼈다귀가 배치됩니다.";	break;
			case 1002: lb_item_desc.text ="카드당 14개의 뼈다귀가 배치됩니다.";	break;
			case 2000: lb_item_desc.text ="카드당 1개의 랜덤볼이 배치됩니다.";		break;
			case 2001: lb_item_desc.text ="카드당 2개의 랜덤볼이 배치됩니다.";	break;
			case 3000: lb_item_desc.text ="자동으로 불러주는 숫자를 칠해줍니다.";	break;
			case 3001: lb_item_desc.text ="불러주는 숫자를 편하게 알려줍니다.";		break;
		}
	}

	private void OpenCoinShop() {
		GameObject obj_alert = GameObject.Instantiate(Resources.Load("Prefab/ui_need_coin_or_ticket")) as GameObject;
		obj_alert.transform.parent = GameObject.Find("UI Root").transform;
		// Setting the parent keeps the world scale, so localScale is reset to 1 afterwards.
		obj_alert.transform.localScale = new Vector3(1f, 1f, 1f);
		AlertInLobby_GUI alert_in_lobby_gui = obj_alert.GetComponent<AlertInLobby_GUI>();
		alert_in_lobby_gui.obj_description_.text = "코인이 부족합니다.\n아이템샵으로 이동하여 구매해주세요!";
	}

	/// <summary>
	/// Maps an item id to its atlas sprite name; ids not listed yield an empty name.
	/// </summary>
	protected string GetItemIconSpriteName(uint _item_id) {
		switch(_item_id) {
			case 1000: return "item_power_bone";
			case 1001: return "item_ultra_bone";
			case 1002: return "item_superultra_bone";
			case 2000: return "item randomball1";
			case 2001: return "item randomball2";
			case 2002: return "item fixball1";
			case 3000: return "item autodaub";
			case 3001: return "itemb flash";
			case 3002: return "item nextball";
			default: return string.Empty;
		}
	}

	// 구입할 수 있으면 true, 아니면 false 리턴
	private bool ProcessSubItemPriceInWallet(string _item_id, bool _is_select) {
		RoomUIManager_GUI panel_game_ui_controller = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();
		
		uint sub_value = this.ToItemPrice(_item_id);
		
		// Selecting checks the funds and then deducts; deselecting always refunds and returns
		// true.
		if(_is_select) {
			if(panel_game_ui_controller.Panel_BeforeGame_UI.money_ < sub_value)
				return false;
			
			// The counter animation gets the old and new balances before money_ changes.
			panel_game_ui_controller.Panel_BeforeGame_UI.obj_money_label_.
				GetComponent<TweenNumberCounting>().SetText(panel_game_ui_controller.Panel_BeforeGame_UI.money_, panel_game_ui_controller.Panel_BeforeGame_UI.money_ - (int)sub_value);
			
			panel_game_ui_controller.Panel_BeforeGame_UI.money_ -= (int)sub_value;
		} else {
			panel_game_ui_controller.Panel_BeforeGame_UI.obj_money_label_.
				GetComponent<TweenNumberCounting>().SetText(panel_game_ui_controller.Panel_BeforeGame_UI.money_, panel_game_ui_controller.Panel_BeforeGame_UI.money_ + (int)sub_value);
			
			panel_game_ui_controller.Panel_BeforeGame_UI.money_ += (int)sub_value;
		}
		
		return true;
	}

	private bool ProcessSubItemPriceInWallet(string _prev_item_id, string _item_id) {
		RoomUIManager_GUI panel_game_ui_controller = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();
		
		uint prev_sub_value = this.ToItemPrice(_prev_item_id);
		uint sub_value = this.ToItemPrice(_item_id);
		
		// The uint subtraction wraps when the new item costs more, and the unchecked cast turns it
		// back negative, so 100 - 150 becomes -50.
		int value = (int)(prev_sub_value - sub_value);
		
		// Only a net cost is checked against the balance; a net refund always succeeds.
		if(panel_game_ui_controller.Panel_BeforeGame_UI.money_ < value * -1 && value < 0)
			return false;

		panel_game_ui_controller.Panel_BeforeGame_UI.obj_money_label_.
			GetComponent<TweenNumberCounting>().SetText(panel_game_ui_controller.Panel_BeforeGame_UI.money_, panel_game_ui_controller.Panel_BeforeGame_UI.money_ + value);
		
		panel_game_ui_controller.Panel_BeforeGame_UI.money_ += value;
		
		return true;
	}

	/// <summary>
	/// Prices come from the room data chosen by room type: season rooms use a fixed room key and
	/// band rooms a named one. Unknown room types or item names price at 0, so such items cost
	/// nothing and always pass the wallet check.
	/// </summary>
	private uint ToItemPrice(string _item_name) {
		GameData_Room game_data_room;
		if(BingoManager.current_room_type_ == packet.GameType.GAME_MAIN) {
			game_data_room = GameDataManager.GetRoomData(BingoManager.current_room_id_);
		} else if(BingoManager.current_room_type_ == packet.GameType.GAME_BAND) {
			game_data_room = GameDataManager.GetRoomData("BINGO_BAND_ROOM");
		} else if(BingoManager.current_room_type_ == packet.GameType.GAME_SEASON) {
			game_data_room = GameDataManager.GetRoomData("2001");
		} else if(BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT_EXTRA) {
			game_data_room = GameDataManager.GetRoomData(BingoManager.current_room_id_);
		} else {
			return 0;
		}
		
		switch(_item_name) {
			case "1000": return game_data_room.bone_power_price_;
			case "1001": return game_data_room.bone_ultra_price_;
			case "1002": return game_data_room.bone_super_price_;
			case "2000": return game_data_room.random_ball_one_price_;
			case "2001": return game_data_room.random_ball_two_price_;
			case "3000": return game_data_room.auto_daub_price_;
			case "3001": return game_data_room.highlight_price_;
			default: return 0;
		}
	}
}
