/*
 * Drives the game-room screen through its phases by switching panels: buying cards, the ready
 * panel, play, end effects, then summary, gift box and level-up, and finally re-entry or leaving.
 * Public methods such as OnReady, OnGameStart, OnGameEnd and OnBandGameEnd move it from one phase
 * to the next, and OnRefresh resets it to the buying phase. State is shared through static
 * BingoManager fields (room type and id, live counters, connections) and through the
 * RoomController on the same object, which Start fetches. Update runs the pre-game countdown and
 * the Android back key. Each scene load is preceded by detaching and disconnecting the room
 * connection when one is set.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Timers;

public class RoomUIManager_GUI : MonoBehaviour {

    public class BoneSystem
    {
        public bool                 is_character_cool_down_;
        public bool                 is_animating_;

        public SmoothMoves.BoneAnimation      character_bone_;

        public uint gauge_now;

        public void BoneGaugeCoolDown(float _delay)
        {
        }

        /// <summary>
        /// Zeroes the gauge and returns the character to Idle; character_bone_ must be assigned
        /// first.
        /// </summary>
        public void BoneGaugeRefresh()
        {
            gauge_now = 0;

            character_bone_.Play("Idle");
        }

        public void RenewGauge(uint _gauge)
        {
        }
    }

    /// <summary>
    /// Fetched in Start. OnGameStart, GobackOnSelectItem and Update read it, so they rely on Start
    /// having run.
    /// </summary>
    private RoomController      room_info_;

    // Before Game UI.
    public UserWalletGUI            Panel_BeforeGame_UI;
    
    public UILabel                  obj_bingo_left_before_game_;

    public BingoLeftCount_GUI       obj_bingo_left_in_game_;

    public GameObject           Panel_Buy_Card;
    public GameObject           Panel_Ready;
    public GameObject           Panel_Gaming;

    public CardViewers_GUI      UI_card_viewers_;
    /// <summary>
    /// Indexed 0 to 3 in OnGameStart, so it needs at least four viewers.
    /// </summary>
    public BingoCardViewer[]    card_viewer_;
    public ItemSlot_GUI[]       item_slots_;

    public BallRail_GUI         obj_gaming_rail_;

    public SmoothMoves.BoneAnimation       obj_bone_ani_player_;
    public SmoothMoves.BoneAnimation		obj_bone_ani_numbers_;

    public InGameEffect_GUI     obj_in_game_effect_;
    public Ranking_GUI          obj_ranking_;
    
    public Extraball_GUI        Panel_ExtraBall;
    public GameSummary_GUI      obj_game_summary_;

    public GameObject           Panel_Result_In_Band_;

    public GameObject           pref_daub_effect_;

    public ExtraBall_QueueSheet queuesheet_extraball_;
    public BallRail_GUI         obj_ball_rail_;

    public LevelUp_GUI          obj_level_up_;
    public OpenGiftBox_GUI      obj_open_gift_box_;

 	public CharBoneSystem_GUI   obj_bone_system_;
    public GameWatchView_GUI    obj_watch_game_;

    public BandRoomResult_GUI   obj_bandroom_result_;

    public GameObject           obj_panel_exit_game_alert_;

    /// <summary>
    /// The box is built now but only flagged. It appears after the summary or gift box, in
    /// OnContinueOnSummary or OnCotinueOnGiftBox.
    /// </summary>
    public void ShowLevelUpBox(packet.gLevelUpPush packet_level_up_push_)
    {
        obj_level_up_.MakeLevelUpBox((int)packet_level_up_push_.level, packet_level_up_push_.reward_coin, packet_level_up_push_.reward_ticket, packet_level_up_push_.max_betting);
        obj_level_up_.is_level_up = true;
    }

    /// <summary>
    /// Resets the room to the buying phase. The character is made to exist, the buy-card panel and
    /// wallet are shown, the other phase panels are hidden, and the live counters are zeroed.
    /// </summary>
    public void OnRefresh()
    {
        obj_ranking_.OnGameEnd();

        // The in-game character is instantiated only once and reused by later refreshes.
        if(obj_bone_ani_player_ == null)
        {
            UnityEngine.GameObject player_character_ingame = null;
            // Only character ids 1300, 1301 and 1302 create a character. For any other id,
            // player_character_ingame is still null when its transform is set below.
            switch (BingoManager.character_id_)
            {
                case 1300:
                    player_character_ingame = GameObject.Instantiate(Resources.Load("Prefab/characters/alex_ingame")) as GameObject;
                    obj_bone_ani_player_ = player_character_ingame.GetComponent<SmoothMoves.BoneAnimation>();

                    break;
                case 1301:
                    player_character_ingame = GameObject.Instantiate(Resources.Load("Prefab/characters/sunny_ingame")) as GameObject;
                    obj_bone_ani_player_ = player_character_ingame.GetComponent<SmoothMoves.BoneAnimation>();

                    break;
                case 1302:
                    player_character_ingame = GameObject.Instantiate(Resources.Load("Prefab/characters/bass_ingame")) as GameObject;
                    obj_bone_ani_player_ = player_character_ingame.GetComponent<SmoothMoves.BoneAnimation>();

                    break;
            }
                
            player_character_ingame.transform.parent = GameObject.Find("UI Root").transform;
            player_character_ingame.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            player_character_ingame.transform.localPosition = new Vector3(-515, -240, 0);
            // Layer 5 is Unity's built-in UI layer.
            player_character_ingame.layer = 5;
        }

		// Narrow screens shrink and shift the character. 1024x768 gives 1.33, so scale 0.8;
		// 960x640 gives 1.5, so scale 0.9. 1920x1080 gives 1.78 and matches neither case, so the
		// transform is left as it was.
		float screenRatio = (float)Screen.width/Screen.height;

		if(screenRatio <= 1.34f) {
			obj_bone_ani_player_.transform.localScale = new Vector3(0.8f, 0.8f, 1.0f);
			obj_bone_ani_player_.transform.localPosition = new Vector3(-425, -255, 0);
		} else if(screenRatio <= 1.51f) {
			obj_bone_ani_player_.transform.localScale = new Vector3(0.9f, 0.9f, 1.0f);
			obj_bone_ani_player_.transform.localPosition = new Vector3(-470, -250, 0);
		}



        obj_bone_ani_player_.gameObject.SetActive(true);

        obj_bone_ani_player_.Play("Idle");

        Panel_BeforeGame_UI.gameObject.SetActive(true);

        obj_bone_system_.obj_bone_animation_ = obj_bone_ani_player_;

        Panel_Buy_Card.SetActive(true);

        // The start-item choice is cleared, and any out-of-money alert the ready panel created is
        // destroyed as that panel closes.
        Panel_Ready.GetComponent<Ready_GUI>().is_selected_start_item_ = string.Empty;
        Panel_Ready.SetActive(false);
		UnityEngine.Object.DestroyImmediate(Panel_Ready.GetComponent<Ready_GUI>().alert_outofmoney);

        Panel_Gaming.SetActive(false);

        obj_game_summary_.gameObject.SetActive(false);

        Panel_Result_In_Band_.SetActive(false);

        obj_bandroom_result_.gameObject.SetActive(false);

        obj_watch_game_.gameObject.SetActive(false);

        // Refresh Rail.
        obj_ball_rail_.Clear();

        // Refresh Gift box.
        obj_open_gift_box_.Refresh();

        // Refresh UserInfo.
        Panel_BeforeGame_UI.Initialize();

        // Zeroed so that RefreshGameInfo below shows 0 for each counter.
        BingoManager.current_room_left_bingo_ = 0;
        BingoManager.current_room_user_count_ = 0;
        BingoManager.current_room_total_card_ = 0;

        // Refresh Live-Info
        RefreshGameInfo();
    }

    public void OnReady(int _pucharse_card_count)
    {
        Panel_Buy_Card.SetActive(false);

        // ResetToBeginning before enabling makes the scale tween replay from its start each time
        // the panel opens.
        Panel_Ready.GetComponent<TweenScale>().ResetToBeginning();
        Panel_Ready.GetComponent<TweenScale>().enabled = true;

        Panel_Ready.SetActive(true);
        Panel_Ready.GetComponent<Ready_GUI>().Initialize(_pucharse_card_count);
    }
    
    public void OnRefundCard()
    {
        Panel_Buy_Card.GetComponent<TweenScale>().ResetToBeginning();
        Panel_Buy_Card.GetComponent<TweenScale>().enabled = true;

        Panel_Buy_Card.SetActive(true);

        Panel_Ready.SetActive(false);
		UnityEngine.Object.DestroyImmediate(Panel_Ready.GetComponent<Ready_GUI>().alert_outofmoney);
        Panel_BeforeGame_UI.Refresh();        
    }

    /// <summary>
    /// Returns to the buying phase from the ready panel. For main, season and tournament rooms it
    /// also credits back tickets for the purchased cards.
    /// </summary>
    public void GobackOnSelectItem()
    {
        Panel_Buy_Card.GetComponent<TweenScale>().ResetToBeginning();
        Panel_Buy_Card.GetComponent<TweenScale>().enabled = true;

        Panel_Buy_Card.SetActive(true);

        Panel_Ready.SetActive(false);
		UnityEngine.Object.DestroyImmediate(Panel_Ready.GetComponent<Ready_GUI>().alert_outofmoney);
        Panel_Gaming.SetActive(false);

        obj_game_summary_.gameObject.SetActive(false);

        Panel_Result_In_Band_.SetActive(false);

        // currency increase message.
        uint bet_value = Panel_Buy_Card.GetComponent<BuyCard_GUI>().bet_value_;

        // Increase game limited score.
        if(BingoManager.current_room_type_ == packet.GameType.GAME_MAIN || BingoManager.current_room_type_ == packet.GameType.GAME_SEASON || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT)
        {
            uint increase_ticket = 0;
            // The credit is card_price_N times bet_value for N purchased cards. For example, 2
            // cards with card_price_2_ of 50 and a bet of 3 add 150 tickets; counts outside 1 to 4
            // add 0.
            switch (room_info_.pucharsed_card_count_)
            {
                case 1:
                    increase_ticket = GameDataManager.GetRoomData(BingoManager.current_room_id_).card_price_1_ * bet_value;
                    break;
                case 2:
                    increase_ticket = GameDataManager.GetRoomData(BingoManager.current_room_id_).card_price_2_ * bet_value;
                    break;
                case 3:
                    increase_ticket = GameDataManager.GetRoomData(BingoManager.current_room_id_).card_price_3_ * bet_value;
                    break;
                case 4:
                    increase_ticket = GameDataManager.GetRoomData(BingoManager.current_room_id_).card_price_4_ * bet_value;
                    break;
            }

            // The counter tween starts from the old ticket_ value, so it is set before ticket_ is
            // raised.
            Panel_BeforeGame_UI.obj_ticket_label_.GetComponent<TweenNumberCounting>().SetText(Panel_BeforeGame_UI.ticket_, Panel_BeforeGame_UI.ticket_ + (int)increase_ticket);
            Panel_BeforeGame_UI.ticket_ += (int)increase_ticket;
        }
    }

    public void StartDelay(float _delay)
    {
		obj_bone_system_.CoolDown(_delay);
    }

    public void DeleteItem(uint _slot)
    {
        item_slots_[_slot].Initialize(0);
    }

    public uint GetItemId(int _slot_id)
    {
        return item_slots_[_slot_id].item_id_;
    }

    /// <summary>
    /// Random items always go into the third slot, index 2.
    /// </summary>
    public void AddRandomItem(uint _item_id)
    {
        item_slots_[2].Initialize(_item_id);
    }

    /// <summary>
    /// Copies the BingoManager live counters into whichever phase is showing. The card and player
    /// labels are looked up by name on each call, and if neither panel is active nothing is
    /// written.
    /// </summary>
    public void RefreshGameInfo()
    {
        if (Panel_Gaming.activeSelf)
        {
            // Left Bingo.
            obj_bingo_left_in_game_.SetCount(BingoManager.current_room_left_bingo_);

            // Total Card.
            GameObject.Find("card_count").GetComponent<UILabel>().text = BingoManager.current_room_total_card_.ToString();

            // User Count.
            GameObject.Find("player_count").GetComponent<UILabel>().text = BingoManager.current_room_user_count_.ToString();
        }
        else if (Panel_BeforeGame_UI.gameObject.activeSelf)
        {
            // Left Bingo.
            obj_bingo_left_before_game_.text = BingoManager.current_room_left_bingo_.ToString();

            // Total Card.
            GameObject.Find("card_count").GetComponent<UILabel>().text = BingoManager.current_room_total_card_.ToString();

            // User Count.
            GameObject.Find("player_count").GetComponent<UILabel>().text = BingoManager.current_room_user_count_.ToString();
        }
    }

    /// <summary>
    /// Sends the start-item request only when the ready panel is still open and an item was chosen,
    /// and records the same choice on RoomController.
    /// </summary>
    public void OnGameStart(int _pucharse_card_count, BingoCard[] _card)
    {
        if (Panel_Ready.activeSelf)
        {
            packet.pGamePlayStartItem packet_start_item___ = new packet.pGamePlayStartItem();

            switch (Panel_Ready.GetComponent<Ready_GUI>().is_selected_start_item_)
            {
                case "auto_daub":
                    packet_start_item___.auto_daub = true;
                    this.room_info_.is_auto_daub_on_ = true;
                    break;

                case "highlight":
                    packet_start_item___.highlight = true;
                    this.room_info_.is_highlight_on_ = true;
                    break;
            }

            // An empty or unknown selection leaves both flags false, so no packet goes out.
            if (packet_start_item___.auto_daub || packet_start_item___.highlight)
            {
                NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_START_ITEM, NetworkManager.ToByteArray(packet_start_item___));
            }
        }

        Panel_Buy_Card.SetActive(false);
        Panel_Ready.SetActive(false);
		UnityEngine.Object.DestroyImmediate(Panel_Ready.GetComponent<Ready_GUI>().alert_outofmoney);

        Panel_BeforeGame_UI.gameObject.SetActive(false);
        Panel_Gaming.SetActive(true);

        // Start Delay.
		obj_bone_system_.Refresh();

        StartCoroutine(obj_in_game_effect_.Play(eInGameEffectType.READY_GO, null));

        obj_gaming_rail_.obj_grid_.depth = 6;

        // Create Cardview.
        UI_card_viewers_.Initialize(_pucharse_card_count);
        UI_card_viewers_.gameObject.SetActive(true);

        // The wallet shown before the game, already reduced by any start-item charge, becomes the
        // player's coin and ticket balance.
        BingoManager.Instance.player_coin_ = (uint)Panel_BeforeGame_UI.money_;
        BingoManager.Instance.player_ticket_ = (uint)Panel_BeforeGame_UI.ticket_;

        // Refresh Live Game info
        RefreshGameInfo();

        // DEACTIVE BINGO CARD
        for (int i = 0; i < 4; i++)
        {
            card_viewer_[i].gameObject.SetActive(false);
        }

        // ACTIVE BINGO CARD
        for (int i = 0; i < _pucharse_card_count; i++)
        {
            // A null card is skipped, so its viewer stays hidden from the loop above. _card must
            // hold at least _pucharse_card_count entries.
            if (_card[i] == null)
                continue;

            card_viewer_[i].gameObject.SetActive(true);
            card_viewer_[i].ChangeCard(_card[i]);
            card_viewer_[i].ChangeCardStatus();
        }
    }

    /// <summary>
    /// Stores the summary and flags any gift box for later. It then plays the round-over effect,
    /// whose callback either offers an extra ball or shows the result.
    /// </summary>
    public void OnGameEnd(packet.pGamePlayEndPush _end_push, uint _daub_count)
    {
        obj_game_summary_.SetGameSummaryData(_end_push);

        if(_end_push.gift_box.Count > 0)
        {
            obj_open_gift_box_.is_gain_gift_box_ = true;
            obj_open_gift_box_.SetData(_end_push.gift_box);
        }

        // Band rooms never get the extra-ball offer, even when the push allows one.
        if (_end_push.extra && BingoManager.current_room_type_ != packet.GameType.GAME_BAND)
        {
            StartCoroutine(obj_in_game_effect_.Play(eInGameEffectType.ROUND_OVER, AfterGameEndEnalbeExtraBall));
        }
        else
        {
            StartCoroutine(obj_in_game_effect_.Play(eInGameEffectType.ROUND_OVER, AfterGameEnd));
        }
    }

    public void OnExtraBall(packet.pGamePlayExtraBallAck _extra_ack)
    {
        obj_game_summary_.AddExtraData(_extra_ack);

        queuesheet_extraball_.StartAction(_extra_ack);
    }

    void AfterGameEnd()
    {
        StartCoroutine(DelayAndShowGameResult());
    }

    /// <summary>
    /// Waits 1.5 seconds after the effect, then shows the summary for main, season and tournament
    /// rooms or the band result for band rooms; any other room type shows nothing.
    /// </summary>
    IEnumerator DelayAndShowGameResult()
    {
        yield return new WaitForSeconds(1.5f);

        if (BingoManager.current_room_type_ == packet.GameType.GAME_MAIN || BingoManager.current_room_type_ == packet.GameType.GAME_SEASON || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT_EXTRA || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT)
        {
            obj_game_summary_.Show();
        }
        else if(BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
        {
            Panel_Result_In_Band_.SetActive(true);
            obj_bandroom_result_.Show();
        }
    }

    void AfterGameEndEnalbeExtraBall()
    {
        Panel_ExtraBall.gameObject.SetActive(true);
        Panel_ExtraBall.ShowExtraBall();
    }

    /// <summary>
    /// Continues after the summary in a fixed order: gift box, then level-up, then re-entry. When a
    /// gift box shows, level-up and re-entry are left to OnCotinueOnGiftBox.
    /// </summary>
    void OnContinueOnSummary()
    {
        obj_game_summary_.gameObject.SetActive(false);

        if (obj_open_gift_box_.is_gain_gift_box_)
        {
            obj_open_gift_box_.gameObject.SetActive(true);

            StartCoroutine(obj_open_gift_box_.OpenGiftBox());
        }
        else if(obj_level_up_.is_level_up)
        {
            obj_level_up_.gameObject.SetActive(true);
            obj_level_up_.Show();
            // The flag is cleared so the level-up box shows once per level-up push.
            obj_level_up_.is_level_up = false;
        }
        else
        {
            ReEntryRoom();
        }
    }

    void OnCotinueOnGiftBox()
    {
        obj_open_gift_box_.gameObject.SetActive(false);

        if(obj_level_up_.is_level_up)
        {
            obj_level_up_.gameObject.SetActive(true);
            obj_level_up_.Show();
            obj_level_up_.is_level_up = false;
        }
        else
        {
            ReEntryRoom();
        }
    }

    /// <summary>
    /// Band rooms stay connected and ask for room info. Tournaments leave the room connection and
    /// load the tournament scene. Other rooms leave it and ask the main connection for a new game.
    /// </summary>
    public void ReEntryRoom()
    {
        if (BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
        {
            packet.pGameBandRoomInfo band_room_info_packet = new packet.pGameBandRoomInfo();

            NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO, NetworkManager.ToByteArray(band_room_info_packet));

        }
		else if(BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT_EXTRA || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT)
		{
			// The room is left, as the back button leaves it, before the tournament scene loads.
			BingoManager.game_room.RemoveAllRecvDelegate();
			NetworkManager.Disconnect(BingoManager.game_room, false);
			BingoManager.game_room = null;
			Application.LoadLevel("tournament");
		}
        else
        {
            // The listeners are removed, the room connection is closed and game_room is nulled
            // before the new game request goes out over the main client connection.
            BingoManager.game_room.RemoveAllRecvDelegate();
            NetworkManager.Disconnect(BingoManager.game_room, false);
            BingoManager.game_room = null;

            packet.gGamePlay game_play_info_packet = new packet.gGamePlay();
            game_play_info_packet.type = BingoManager.current_room_type_;
            game_play_info_packet.id = BingoManager.current_room_id_;

            NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray(game_play_info_packet));
        }
    }

    /// <summary>
    /// Only sends the request and hides the offer; the result is applied through OnExtraBall with
    /// the acknowledgment packet.
    /// </summary>
    public void OnButtonUseExtraBall()
    {
        packet.pGamePlayExtraBall extra_ball = new packet.pGamePlayExtraBall();

        NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_EXTRA_BALL, NetworkManager.ToByteArray(extra_ball));

        Panel_ExtraBall.gameObject.SetActive(false);
    }

    /// <summary>
    /// Declining skips straight to the summary, without the 1.5 second delay used after a normal
    /// end.
    /// </summary>
    public void OnButtonDontUseExtraBall()
    {
        Panel_ExtraBall.gameObject.SetActive(false);

        obj_game_summary_.Show();

        SoundManager.Instance.Play("on_summary", 0.3f);
    }

    /// <summary>
    /// _pucharse_card_count must not exceed the number of viewers.
    /// </summary>
    public void RefreshCardViewerStatus(int _pucharse_card_count)
    {
        for (int i = 0; i < _pucharse_card_count; ++i)
        {
            card_viewer_[i].ChangeCardStatus();
        }
    }

    void Start () {
        room_info_ = GetComponent<RoomController>();

        if (BingoManager.is_tutorial_)
            return;
    }

	/// <summary>
	/// Plays the animation _cycle times and then queues Idle. A _cycle of 3 plays it now and queues
	/// it twice more; 0 or 1 plays it once.
	/// </summary>
	public void AnimatingPlayer(string _animation_name, int _cycle)
	{
        // Requests that arrive while the bone system reports a cool-down are dropped, not queued.
        if (obj_bone_system_.is_cool_down_)
        {
            return;
        }

		obj_bone_ani_player_.PlayQueued(_animation_name, UnityEngine.QueueMode.PlayNow);

		for(int i = 0; i < _cycle - 1; i++)
		{
			obj_bone_ani_player_.PlayQueued(_animation_name);
		}

		obj_bone_ani_player_.PlayQueued("Idle");
	}

	public void AnimatingNumbers(string _animation_name, int _cycle)
	{
		// Uses the same queueing as AnimatingPlayer, but without the cool-down check.
		obj_bone_ani_numbers_.PlayQueued(_animation_name, UnityEngine.QueueMode.PlayNow);
		
		for(int i = 0; i < _cycle - 1; i++)
		{
			obj_bone_ani_numbers_.PlayQueued(_animation_name);
		}
		
		obj_bone_ani_numbers_.PlayQueued("Idle");
	}

    void Update()
    {
        if(! Panel_Gaming.activeSelf)
        {
            if (room_info_.is_game_start_)
            {
                // After the game has started but before play shows, the label counts down from 5
                // by bingo pushes received: 2 pushes show 3, and 7 show 0 because of the clamp.
                int tmp = 5;
                tmp -= room_info_.bingo_push_count_;
                if (tmp < 0)
                    tmp = 0;

                GameObject.Find("count_timer_label").GetComponent<UILabel>().text = tmp.ToString();

                GameObject obj_game_start_slider = GameObject.Find("count_desc_label");
                if(obj_game_start_slider != null)
                {

                    obj_game_start_slider.GetComponent<UISprite>().spriteName = "buycard_ball_left";
                    obj_game_start_slider.GetComponent<UISprite>().MakePixelPerfect();
                }
            }
            else
            {
                // Before the start, the shared countdown is reduced by frame time and clamped at
                // 0. The label shows whole seconds, so 4.7 shows 4.
                BingoManager.Instance.left_time_to_game_start_ -= Time.deltaTime;

                if (BingoManager.Instance.left_time_to_game_start_ < 0)
                    BingoManager.Instance.left_time_to_game_start_ = 0;

                GameObject tmp = GameObject.Find("count_timer_label");
                if (tmp != null)
                {
                    tmp.GetComponent<UILabel>().text = ((int)BingoManager.Instance.left_time_to_game_start_).ToString();
                }

                GameObject obj_game_start_slider = GameObject.Find("count_desc_label");
                if(obj_game_start_slider != null)
                {

                    obj_game_start_slider.GetComponent<UISprite>().spriteName = "waiting_time_seconds";
                    obj_game_start_slider.GetComponent<UISprite>().MakePixelPerfect();
                }
            }
        }
        // Holding Escape, Android's back key, opens the exit alert once; later frames find it
        // already active. Tutorials skip this.
        if(Application.platform == RuntimePlatform.Android && ! BingoManager.is_tutorial_ && Input.GetKey(KeyCode.Escape))
        {
            if(! obj_panel_exit_game_alert_.activeSelf)
            {
                obj_panel_exit_game_alert_.SetActive(true);
            }
            return;
        }
    }

    /// <summary>
    /// Watching shows the play panel and the watch view but hides the card viewers.
    /// </summary>
    public void OnWatchGame()
    {
        Panel_Buy_Card.SetActive(false);
        obj_watch_game_.gameObject.SetActive(true);
        obj_watch_game_.Refresh();

        Panel_Ready.SetActive(false);
        Panel_BeforeGame_UI.gameObject.SetActive(false);
        obj_bandroom_result_.gameObject.SetActive(false);
        Panel_Gaming.SetActive(true);

        obj_bone_system_.Refresh();

        UI_card_viewers_.gameObject.SetActive(false);
    }

    /// <summary>
    /// Band endings skip the extra-ball choice and go straight to AfterGameEnd, which shows the
    /// band result after the delay.
    /// </summary>
    public void OnBandGameEnd(packet.pGamePlayBandEndPush packet_band_end_push)
    {
        obj_bandroom_result_.SetData(packet_band_end_push);

        StartCoroutine(obj_in_game_effect_.Play(eInGameEffectType.ROUND_OVER, AfterGameEnd));

        SoundManager.Instance.Play("on_summary", 0.3f);
    }

    /// <summary>
    /// During the buying phase the room is left at once. In any later phase the exit alert asks
    /// first, and OnButtonExitGameAlert does the leaving.
    /// </summary>
    public void BackToLobby()
    {
        if (Panel_Buy_Card.activeSelf)
        {
			// Listeners are removed and the connection is closed before the scene load. Tournament
			// rooms return to the tournament scene, and all others return to the lobby.
			if(BingoManager.game_room != null)
			{
				BingoManager.game_room.RemoveAllRecvDelegate();
            	NetworkManager.Disconnect(BingoManager.game_room, false);
            	BingoManager.game_room = null;
			}

            if(BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT_EXTRA || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT)
            {
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("tournament");
            }
            else
            {
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("lobby");
            }
        }
        else
        {
            obj_panel_exit_game_alert_.SetActive(true);
        }
    }

    void OnButtonExitGameAlert(GameObject _button)
    {
        // Only the button named 3.button_ok confirms leaving; any other button just closes the
        // alert.
        if(_button.name == "3.button_ok")
        {
            if(BingoManager.game_room != null)
            {
                BingoManager.game_room.RemoveAllRecvDelegate();
                NetworkManager.Disconnect(BingoManager.game_room, false);
                BingoManager.game_room = null;
            }

            if(BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT_EXTRA || BingoManager.current_room_type_ == packet.GameType.GAME_TOURNAMENT)
            {
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("tournament");
            }
            else
            {
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("lobby");
            }
        }
        else
        {
            obj_panel_exit_game_alert_.SetActive(false);
        }
    }
}
