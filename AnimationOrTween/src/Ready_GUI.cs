/*
 * Runs the ready panel shown after cards are bought. It shows the card count and the prices of two
 * start items, and lets the player pick at most one of them. The choice is kept in
 * is_selected_start_item_ as the pressed button's name. The buttons must therefore be named
 * auto_daub and highlight, or the toggle art and the start packet built in
 * RoomUIManager_GUI.OnGameStart won't match. Picking an item charges the before-game wallet shown
 * on screen, and unpicking it refunds the charge.
 */
using UnityEngine;

public class Ready_GUI : MonoBehaviour {

	/// <summary>
	/// Set only when the out-of-money alert is created; RoomUIManager_GUI destroys it whenever this
	/// panel closes.
	/// </summary>
	public GameObject                 alert_outofmoney;
	
	public UISprite             obj_card_img_;
    public UISprite             obj_card_number_label_;
    public UISprite             obj_card_label_;

    public UISprite             obj_auto_daub_bg_;
    public UISprite             obj_highlight_bg_;

    public UILabel              obj_auto_daub_price_;
    public UILabel              obj_highlight_price_;

    public UILabel              obj_auto_daub_count_;
    public UILabel              obj_highlight_count_;

    public string               is_selected_start_item_;

    public void Initialize(int _card_count)
    {
        obj_auto_daub_price_.text = ToItemPrice("auto_daub").ToString();
        obj_highlight_price_.text = ToItemPrice("highlight").ToString();

        // One card picks the singular label and any other count picks the plural. The count is
        // also built into the image names, so 3 gives buycard3 and buycard num3.
        obj_card_label_.spriteName = _card_count == 1 ? "buycard card" : "buycard cards";
        obj_card_img_.spriteName = "buycard" + _card_count;
        obj_card_number_label_.spriteName = "buycard num" + _card_count;

        obj_card_label_.MakePixelPerfect();
        obj_card_img_.MakePixelPerfect();
        obj_card_number_label_.MakePixelPerfect();

        is_selected_start_item_ = string.Empty;

        RefreshitemToggle();
    }

    public void OnButtonStartItem(GameObject _obj_start_item)
    {
        // Needs an active object named GameRoomController. The auto_daub price is used for every
        // charge and refund, so the two stay balanced when the player switches items.
        RoomUIManager_GUI   room_manager_ = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();
        int                 refund_money = ToItemPrice("auto_daub");

        // Pressing the selected item again deselects it and refunds the charge. The tween is set
        // from the current value before money_ changes, so it counts up from the old amount.
        if (_obj_start_item.name == is_selected_start_item_)
        {
            is_selected_start_item_ = string.Empty;

            room_manager_.Panel_BeforeGame_UI.obj_money_label_.GetComponent<TweenNumberCounting>().SetText(room_manager_.Panel_BeforeGame_UI.money_, room_manager_.Panel_BeforeGame_UI.money_ + refund_money);
            room_manager_.Panel_BeforeGame_UI.money_ += refund_money;
        }
        else
        {
            if(is_selected_start_item_ == string.Empty)
            {
                // When there isn't enough money, an alert prefab is parented under UI Root and
                // nothing is selected or charged.
                if(room_manager_.Panel_BeforeGame_UI.money_ < refund_money)
                {
					alert_outofmoney = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/ui_alert_outofMoney")as GameObject);
					alert_outofmoney.transform.parent = GameObject.Find("UI Root").transform;
					alert_outofmoney.transform.localScale = new Vector3(1,1,1);
                    return;
                }

                is_selected_start_item_ = _obj_start_item.name;

                room_manager_.Panel_BeforeGame_UI.obj_money_label_.GetComponent<TweenNumberCounting>().SetText(room_manager_.Panel_BeforeGame_UI.money_, room_manager_.Panel_BeforeGame_UI.money_ - refund_money);
                room_manager_.Panel_BeforeGame_UI.money_ -= refund_money;
            }
            else // other.
            {
                // Switching from one item to the other changes only the selection; the charge
                // already made stays.
                is_selected_start_item_ = _obj_start_item.name;
            }
        }

        RefreshitemToggle();
    }

    /// <summary>
    /// Picks the room data by room type; an unhandled room type or item name gives a price of 0.
    /// </summary>
    private int ToItemPrice(string _item_name)
    {
        GameData_Room game_room;

        if(BingoManager.current_room_type_ == packet.GameType.GAME_MAIN)
        {
            game_room = GameDataManager.GetRoomData(BingoManager.current_room_id_);
        }
        else if(BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
        {
            game_room = GameDataManager.GetRoomData("BINGO_BAND_ROOM");
        }
        else if(BingoManager.current_room_type_ == packet.GameType.GAME_SEASON)
        {
            game_room = GameDataManager.GetRoomData("2001");
        }
        else if(BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT_EXTRA || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT)
        {
            game_room = GameDataManager.GetRoomData(BingoManager.current_room_id_);
        }
        else
        {
            return 0;
        }

        switch (_item_name)
        {
            case "auto_daub":
                return (int)game_room.auto_daub_price_;

            case "highlight":
                return (int)game_room.highlight_price_;

            default:
                return 0;
        }
    }

    /// <summary>
    /// item_selectbox2 marks the chosen item; an empty or unknown selection shows both items as
    /// unselected.
    /// </summary>
    private void RefreshitemToggle()
    {
        if (is_selected_start_item_ == "auto_daub")
        {
            obj_auto_daub_bg_.spriteName = "item_selectbox2";
            obj_highlight_bg_.spriteName = "item_selectbox1";
        }
        else if (is_selected_start_item_ == "highlight")
        {
            obj_auto_daub_bg_.spriteName = "item_selectbox1";
            obj_highlight_bg_.spriteName = "item_selectbox2";
        }
        else
        {
            obj_auto_daub_bg_.spriteName = "item_selectbox1";
            obj_highlight_bg_.spriteName = "item_selectbox1";
        }
    }
}
