/*
 * Runs the lobby scene. It places the chosen character, registers network receive callbacks,
 * requests home data on start and opens dialogs from button handlers. Each receive callback only
 * decodes its packet into a field. Update then takes the first non-null field in a fixed order,
 * builds the matching UI and clears that field. Most button handlers send a request whose reply
 * returns along this same path. A tip panel fades out after the lobby opens and fades back in
 * before a game request is sent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SmoothMoves;


public class LobbyController : MonoBehaviour {

    /// <summary>
    /// Parent through which most dialogs and the character prefab are created.
    /// </summary>
    public PrefabFactory_Root ui_root_;

    public UserWalletGUI Panel_Wallet_GUI_;

    public MapManager obj_map_manager_;

    /// <summary>
    /// Full-screen tip panel. DisableMissClickBlock fades its alpha down after Start, and
    /// ShowTipThenGameStart fades it up before a game request.
    /// </summary>
    public UIPanel obj_panel_block_;

    /// <summary>
    /// Shown when the home reply reports new messages. Hidden again once the message center opens.
    /// </summary>
    public GameObject obj_msg_new_badge_;

    /// <summary>
    /// Character animation. If it is left unassigned in the scene, Start creates one from the
    /// character id.
    /// </summary>
    public BoneAnimation obj_bone_ani_player_;

    /// <summary>
    /// Set by the first room-entry press. Nothing in this class clears it, so later presses are
    /// ignored while this lobby exists.
    /// </summary>
    private bool is_already_push_start_ = false;

    /// <summary>
    /// Gets its button state and remaining seconds from each home reply, and is disabled after a
    /// ticket reward is shown.
    /// </summary>
    public DailyTicketTimer obj_daily_ticket_timer_;

    /// <summary>
    /// Gets its button state and remaining seconds from each home reply, and is disabled after a
    /// coin reward is shown.
    /// </summary>
    public DailyTicketTimer obj_daily_coin_timer_;

    public GameObject obj_social_center_icon_;

    public GameObject obj_connect_social_icon_;

    packet.gChickenTouchAck     packet_chicken_ack = null;

    /// <summary>
    /// This field and the reply fields after it hold the latest decoded reply of their type until
    /// Update handles and nulls them.
    /// </summary>
    packet.gBadgeAck            packet_badge = null;

    packet.gHomeAck             packet_home_ack = null;

    packet.gWalletAck           packet_wallet_ = null;

    packet.gMsgBoxAck           packet_msg_box_ack = null;

    packet.gProfileAck          packet_profile_ack = null;

    /// <summary>
    /// The coin reward dialog is only built when this field and packet_spin_reward are both set.
    /// </summary>
    packet.gCoinRewardAck       packet_daily_coin_reward = null;

    packet.gSpinRewardAck       packet_spin_reward = null;

    packet.gTicketRewardAck     packet_daily_ticket_reward = null;

    packet.gBadgeAcquiredAck    badge_acuqired_ack = null;

    packet.gTicketBoxInfoAck    packet_ticket_box_ack = null;

    packet.gTicketBoxUpgradeAck packet_ticket_box_upgrade_ack = null;

    public GameObject obj_panel_exit_game_alert_;

    /// <summary>
    /// Frees assets that are no longer referenced once the lobby object is gone.
    /// </summary>
    void OnDestroy()
    {
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// After a scene load, drops unreferenced assets, forces a collection and resets the
    /// "facebook_logout" preference to 0.
    /// </summary>
    void OnLevelWasLoaded()
    {
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        PlayerPrefs.SetInt("facebook_logout", 0);
    }

    void Start()
    {
        // Handlers are registered before the home request further down, so its reply has a
        // callback waiting.
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_CHICKEN_TOUCH_ACK, this.OnRecvChickenAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_BADGE_ACK, this.OnRecvBadgeAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_HOME_ACK, this.OnRecvHomeAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_WALLET_ACK, this.OnRecvWalletAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_COIN_REWARD_ACK, this.OnRecvDailyCoinRewardAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_SPIN_REWARD_ACK, this.OnRecvSpinRewardAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TICKET_REWARD_ACK, this.OnRecvDailyTicketRewardAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_BADGE_ACQUIRED_ACK, this.OnRecvBadgeAquiredAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TICKET_BOX_INFO_ACK, this.OnRecvTicketBoxInfoAck);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TICKET_BOX_UPGRADE_ACK, this.OnRecvTicketBoxUpgradeAck);

        // Fallback when no animation was assigned in the scene: the prefab for the current
        // character id is created under ui_root_.
        if (obj_bone_ani_player_ == null)
        {            
            GameObject obj_player = null;

            // Each known id loads its own prefab at a fixed position. The third case uses y -120
            // instead of -130.
            switch (BingoManager.character_id_)
            {
                // 알렉스
                case 1300:
                    obj_player = ui_root_.CreatePrefab("characters/alex_ingame");
                    obj_player.transform.localPosition = new Vector3(-500f, -130f);
                    obj_bone_ani_player_ = obj_player.GetComponent<BoneAnimation>();
                    break;

                // 써니
                case 1301:
                    obj_player = ui_root_.CreatePrefab("characters/sunny_ingame");
                    obj_player.transform.localPosition = new Vector3(-500f, -130f);
                    obj_bone_ani_player_ = obj_player.GetComponent<BoneAnimation>();
                    break;

                // 바스
                case 1302:
                    obj_player = ui_root_.CreatePrefab("characters/bass_ingame");
                    obj_player.transform.localPosition = new Vector3(-500f, -120f);
                    obj_bone_ani_player_ = obj_player.GetComponent<BoneAnimation>();
                    break;
            }

            obj_player.transform.localScale = new Vector3(1f, 1f, 1f);
            obj_player.layer = 5;

            // Narrower screens move the character right and shrink it to 0.9. For example, 4:3
            // gives 1.333, which takes the first branch (x -394), 3:2 gives 1.5 (x -452) and 16:10
            // gives 1.6 (x -485). 16:9 gives about 1.78, matches no branch, and keeps x -500 at
            // scale 1.
            float aspect = (float)Screen.width / (float)Screen.height;

            if (aspect <= 1.34f)
            {                
                obj_player.transform.localPosition = new Vector3(-394f, obj_player.transform.localPosition.y);
                obj_player.transform.localScale = new Vector2(.9f, .9f);
            }
            else if (aspect <= 1.51f)
            {                
                obj_player.transform.localPosition = new Vector3(-452f, obj_player.transform.localPosition.y);
                obj_player.transform.localScale = new Vector2(.9f, .9f);
            }
            else if (aspect < 1.7f)
            {
                obj_player.transform.localPosition = new Vector3(-485f, obj_player.transform.localPosition.y);
                obj_player.transform.localScale = new Vector2(.9f, .9f);
            }
        }

        // Runs whether the animation was assigned in the scene or created above.
        obj_bone_ani_player_.gameObject.SetActive(true);
        obj_bone_ani_player_.Play("Idle");

        // Logins other than Facebook see the connect icon instead of the social center icon.
        if (BingoManager.user_type_ != BingoManager.eLoginType.FACEBOOK_USER)
        {
            obj_social_center_icon_.SetActive(false);
            obj_connect_social_icon_.SetActive(true);
        }

        // Opens the notice only while BingoManager's flag is unset and no tutorial is running.
        // Setting the flag stops a return to the lobby from reopening it.
        if (!BingoManager.Instance.show_notice_dialog_ && !BingoManager.is_tutorial_ )
        {
            GameObject dialog_notice = ui_root_.CreatePrefab("ui_notice");
            dialog_notice.GetComponent<Notice_GUI>().Initialize();
            BingoManager.Instance.show_notice_dialog_ = true;
        }

        // The reply fills the wallet, the timers and the badge and message indicators in Update.
        packet.gHome home = new packet.gHome();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_HOME, NetworkManager.ToByteArray(home));

        SoundManager.Instance.PlayBackground("bingo_bgm_looby_loop_re");

        Panel_Wallet_GUI_.Initialize();

        // The tutorial path requests the wallet, hides two lobby objects and runs the lobby
        // tutorial. At player level 2 it resumes at Step_13, otherwise it starts at Step_1.
        // Outside the tutorial, the tip panel is shown and then faded out.
        if (BingoManager.is_tutorial_)
        {
            packet.gWallet packet_wallet = new packet.gWallet();
            NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_WALLET, NetworkManager.ToByteArray(packet_wallet));

            // GameObject.Find only returns active objects, so both objects must still be active
            // here.
            GameObject.Find("4.right_top").SetActive(false);
            GameObject.Find("5.notice").SetActive(false);

            GameObject obj_tutorial_manager = ui_root_.CreatePrefab("tutorial_queuesheet_lobby");            

            var obj_character = ui_root_.CreatePrefab("tutorial_character");
            // The tutorial character's transform is handed over before either step coroutine
            // starts.
            obj_tutorial_manager.GetComponent<Tutorial_QueueSheet>().obj_character_ = obj_character.transform;


            if (BingoManager.player_level_ == 2)
            {
            	StartCoroutine(obj_tutorial_manager.GetComponent<Tutorial_QueueSheet>().Step_13());
            }
            else
            {
	            StartCoroutine(obj_tutorial_manager.GetComponent<Tutorial_QueueSheet>().Step_1());
            }
            
        }
        else
        {
	        ChangeTip();
	        obj_panel_block_.transform.FindChild("tip_bg").GetComponent<UITexture>().mainTexture = BingoManager.asset_bundle_.Load("tip_bg") as Texture;
	        obj_panel_block_.gameObject.SetActive(true);
	        StartCoroutine(DisableMissClickBlock());
	    }
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so tips 1 to 8 are picked. For
    /// example, 3 gives the label key "TIP_03" and the texture "tip-03".
    /// </summary>
    void ChangeTip()
    {
        int random = Random.Range(1, 9);
        string tip_texture_name = "tip-0" + random.ToString();

        obj_panel_block_.transform.FindChild("msg").GetComponent<UILabel>().text = LocalStringManager.Instance.GetLocalString("TIP_0" + random.ToString());
        obj_panel_block_.transform.FindChild("tip").GetComponent<UITexture>().mainTexture = BingoManager.asset_bundle_.Load(tip_texture_name) as Texture;
        // Sizes the widget to match the texture that was just assigned.
        obj_panel_block_.transform.FindChild("tip").GetComponent<UITexture>().MakePixelPerfect();
    }

    /// <summary>
    /// Waits one second and sets the map background animation, using the current room id after a
    /// main game and otherwise the last enterable room. It then lowers the panel alpha by 0.1 every
    /// 0.1 s, about one second in all, and hides the panel.
    /// </summary>
    IEnumerator DisableMissClickBlock()
    {
        yield return new WaitForSeconds(1f);

        if (BingoManager.current_room_type_ == packet.GameType.GAME_MAIN)
            obj_map_manager_.SetBackGroundAnimation(BingoManager.current_room_id_.ToString());
        else
            obj_map_manager_.SetBackGroundAnimation(BingoManager.last_can_enter_room_id_);

        float alpha = 1.0f;        
        while (alpha > 0.0f)
        {
            obj_panel_block_.alpha = alpha;
            yield return new WaitForSeconds(0.1f);
            alpha -= 0.1f;
        }
        obj_panel_block_.gameObject.SetActive(false);


        // A pending room id plays the map's queue sheet for that room with an empty badge list.
        // The id is then cleared, so the sequence runs only once.
        if (BingoManager.next_can_enter_room_id_ != string.Empty)
        {
            List<uint> list_badge = new List<uint>();

            StartCoroutine(obj_map_manager_.QueueSheetAfterGetBadge(list_badge, BingoManager.next_can_enter_room_id_));

            BingoManager.next_can_enter_room_id_ = string.Empty;
        }
    }

    /// <summary>
    /// Unity calls this on both pause and resume, and each call requests fresh home data.
    /// </summary>
    void OnApplicationPause()
    {
        packet.gHome home = new packet.gHome();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_HOME, NetworkManager.ToByteArray(home));
    }

    /// <summary>
    /// Because of the else-if chain, at most one reply is handled per frame. For example, if home
    /// and wallet replies arrive together, home is handled this frame and wallet the next.
    /// </summary>
    void Update()
    {
        if (packet_badge != null)
        {
            // Badge gauges were already copied into BingoManager by OnRecvBadgeAck. This only
            // opens the panel for the current map.
            ui_root_.CreatePrefab("ui_object_badges1").GetComponent<ObjectBadges_GUI>().Initialize(obj_map_manager_.GetCurrentMapId());
            packet_badge = null;
        }
        else if (packet_home_ack != null)
        {
            BingoManager.Instance.SetPlayerInfoFromWallet(packet_home_ack.wallet);

            RefreshUI();

            obj_daily_coin_timer_.SetButton(packet_home_ack.coin_reward);
            obj_daily_ticket_timer_.SetButton(packet_home_ack.ticket_reward);

            // A new badge triggers a badge-acquired request. Its reply opens the get-badge dialog
            // in a later frame.
            if(packet_home_ack.badge_new)
            {
                packet.gBadgeAcquired packet_badge_get = new packet.gBadgeAcquired();
                NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_BADGE_ACQUIRED, NetworkManager.ToByteArray(packet_badge_get));
            }

            if (packet_home_ack.msg_new == true)            
                obj_msg_new_badge_.SetActive(true);            
            else            
                obj_msg_new_badge_.SetActive(false);            

            obj_daily_ticket_timer_.SetTimer(packet_home_ack.ticket_seconds);
            obj_daily_coin_timer_.SetTimer(packet_home_ack.coin_seconds);

            packet_home_ack = null;
        }
        else if (packet_wallet_ != null)
        {
            BingoManager.Instance.SetPlayerInfoFromWallet(packet_wallet_.wallet);

            // During the tutorial at temporary level 2, tutorial reward and result amounts are
            // added on top of the server wallet before the UI refresh.
            if( BingoManager.is_tutorial_ == true )
            {
	            if( Tutorial_QueueSheet.temp_player_level == 2 )
				{
					BingoManager.Instance.player_coin_ += (Tutorial_QueueSheet.tutorial_start_ack.level_up_reward_coin + Tutorial_QueueSheet.tutorial_start_ack.result_coin);
					BingoManager.Instance.player_ticket_ += (Tutorial_QueueSheet.tutorial_start_ack.level_up_reward_ticket + Tutorial_QueueSheet.tutorial_start_ack.result_ticket - 1);
				}
			}

            RefreshUI();

            packet_wallet_ = null;
        }
        else if (packet_msg_box_ack != null)
        {
            GameObject dialog_message_center = ui_root_.CreatePrefab("ui_message_center");
            // The scale tween is reset before it is enabled, so the dialog plays its open
            // animation from the start.
            dialog_message_center.GetComponent<TweenScale>().ResetToBeginning();
            dialog_message_center.GetComponent<TweenScale>().enabled = true;
            dialog_message_center.SetActive(true);

            MessageCenterGUI script = dialog_message_center.GetComponent<MessageCenterGUI>();

            if (script != null)
            {
                script.InitializeFromPacket(packet_msg_box_ack);
            }

            obj_msg_new_badge_.SetActive(false);

            packet_msg_box_ack = null;
        }
        else if (packet_profile_ack != null)
        {
            GameObject dialog_message_center = ui_root_.CreatePrefab("ui_profile_box");
            dialog_message_center.GetComponent<ProfileGUI>().InitializeFromPacket(packet_profile_ack);
            dialog_message_center.GetComponent<TweenScale>().ResetToBeginning();
            dialog_message_center.GetComponent<TweenScale>().enabled = true;
            packet_profile_ack = null;
        }
        else if (packet_daily_coin_reward != null && packet_spin_reward != null)
        {
            GameObject dialog_message_center = ui_root_.CreatePrefab("ui_daily_reward");
            dialog_message_center.transform.FindChild("Panel-DailyReward").GetComponent<DailyReward_GUI>().Show(packet_daily_coin_reward, packet_spin_reward);
            obj_daily_coin_timer_.SetButton(false);

            packet_daily_coin_reward = null;
        }
        else if (packet_daily_ticket_reward != null)
        {
            GameObject dialog_message_center = ui_root_.CreatePrefab("ui_daily_reward");
            dialog_message_center.transform.FindChild("Panel-DailyReward").GetComponent<DailyReward_GUI>().Show(packet_daily_ticket_reward);
            obj_daily_ticket_timer_.SetButton(false);

            packet_daily_ticket_reward = null;
        }
        else if (badge_acuqired_ack != null)
        {
            GameObject dialog_message_center = ui_root_.CreatePrefab("ui_get_badge");
            dialog_message_center.transform.GetComponent<GetBadge_GUI>().Initialize(badge_acuqired_ack.badges);

            badge_acuqired_ack = null;
        }
        else if (packet_ticket_box_ack != null)
        {
            ui_root_.CreatePrefab("ui_extend_ticket").GetComponent<ExtendTicket_GUI>().Inititialize(packet_ticket_box_ack);
            packet_ticket_box_ack = null;
        }
        else if (packet_ticket_box_upgrade_ack != null)
        {
            packet_ticket_box_upgrade_ack = null;
        }

        // On Android outside the tutorial, Escape opens the quit dialog. GetKey stays true on
        // every frame the key is held.
        if (Application.platform == RuntimePlatform.Android && !BingoManager.is_tutorial_ && Input.GetKey(KeyCode.Escape))
            BingoManager.Instance.ShowQuitDialog();
    }


    private void OnOpenNotice()
    {
        GameObject dialog_notice = ui_root_.CreatePrefab("ui_notice");
        dialog_notice.GetComponent<Notice_GUI>().Initialize();
    }


    private void OnRecvChickenAck(ClientSocket client, byte[] buff)
    {
        packet_chicken_ack = NetworkManager.ToObject<packet.gChickenTouchAck>(buff) as packet.gChickenTouchAck;
    }

    /// <summary>
    /// Besides storing the reply, copies current and max gauge values into BingoManager, but only
    /// for badge ids already in has_badge_. Other ids are skipped.
    /// </summary>
    private void OnRecvBadgeAck(ClientSocket client, byte[] buff)
    {
        packet_badge = NetworkManager.ToObject<packet.gBadgeAck>(buff) as packet.gBadgeAck;

        foreach (packet.gBadgeAck.Badge badge in packet_badge.badges)
        {
            if (BingoManager.has_badge_.ContainsKey(badge.id))
            {
                BingoManager.cur_badge_[badge.id] = badge.gauge_cur;
                BingoManager.max_badge_[badge.id] = badge.gauge_max;
            }
        }
    }

    private void OnRecvDailyCoinRewardAck(ClientSocket client, byte[] buff)
    {
        packet_daily_coin_reward = NetworkManager.ToObject<packet.gCoinRewardAck>(buff) as packet.gCoinRewardAck;        
    }

    private void OnRecvSpinRewardAck(ClientSocket client, byte[] buff)
    {
        packet_spin_reward = NetworkManager.ToObject<packet.gSpinRewardAck>(buff) as packet.gSpinRewardAck;        
    }

    private void OnRecvDailyTicketRewardAck(ClientSocket client, byte[] buff)
    {
        packet_daily_ticket_reward = NetworkManager.ToObject<packet.gTicketRewardAck>(buff) as packet.gTicketRewardAck;        
    }

    private void OnRecvBadgeAquiredAck(ClientSocket client, byte[] buff)
    {
        badge_acuqired_ack = NetworkManager.ToObject<packet.gBadgeAcquiredAck>(buff) as packet.gBadgeAcquiredAck;
    }

    private void OnRecvHomeAck(ClientSocket client, byte[] buff)
    {
        packet_home_ack = NetworkManager.ToObject<packet.gHomeAck>(buff) as packet.gHomeAck;        
    }

    private void OnRecvWalletAck(ClientSocket client, byte[] buff)
    {
        packet_wallet_ = NetworkManager.ToObject<packet.gWalletAck>(buff) as packet.gWalletAck;        
    }

    private void OnRecvGamePlayInviteAck(ClientSocket client, byte[] buff)
    {
        packet.pGamePlayInviteAck invite_ack = NetworkManager.ToObject<packet.pGamePlayInviteAck>(buff) as packet.pGamePlayInviteAck;
    }

    private void OnReciveSendGiftAck(ClientSocket client, byte[] buff)
    {
    }

    private void OnReciveMessageBoxAck(ClientSocket client, byte[] buff)
    {
        packet_msg_box_ack = NetworkManager.ToObject<packet.gMsgBoxAck>(buff) as packet.gMsgBoxAck;
    }

    private void OnRecvTicketBoxInfoAck(ClientSocket client, byte[] buff)
    {
        packet_ticket_box_ack = NetworkManager.ToObject<packet.gTicketBoxInfoAck>(buff) as packet.gTicketBoxInfoAck;
    }

    private void OnRecvTicketBoxUpgradeAck(ClientSocket client, byte[] buff)
    {
        packet_ticket_box_upgrade_ack = NetworkManager.ToObject<packet.gTicketBoxUpgradeAck>(buff) as packet.gTicketBoxUpgradeAck;
    }

    /// <summary>
    /// Records the room type, map id, in-game background and music for the game scene, then fades
    /// in a tip before sending the request.
    /// </summary>
    private void OnEnterGameRoom()
    {
        if (is_already_push_start_ == true)
            return;

        is_already_push_start_ = true;

        SoundManager.Instance.Play("ui_button_a", 0.3f); 
        

        packet.gGamePlay req_game_play = new packet.gGamePlay();
        req_game_play.type = packet.GameType.GAME_MAIN;
        req_game_play.id = obj_map_manager_.GetCurrentMapId();

        BingoManager.current_room_type_ = req_game_play.type;
        BingoManager.current_room_id_ = req_game_play.id;
        BingoManager.current_room_need_reentry_ = false;       
        BingoManager.current_room_background_src_ = obj_map_manager_.GetCurrentMapInGameBackground();
        BingoManager.current_room_background_music_src_ = obj_map_manager_.GetCurrentMapInGameBackgroundMusic();

        StartCoroutine(ShowTipThenGameStart(req_game_play));
    }

    /// <summary>
    /// The season room uses the fixed id "2001" with no invitation, and clears the background and
    /// music sources.
    /// </summary>
    private void OnEnterSeasonRoom()
    {
        if (is_already_push_start_ == true)
            return;

        is_already_push_start_ = true;

        SoundManager.Instance.Play("ui_button_a", 0.3f);


        packet.gGamePlay req_game_play = new packet.gGamePlay();
        req_game_play.type = packet.GameType.GAME_SEASON;
        req_game_play.id = "" + 2001;
        req_game_play.invitation = 0;

        BingoManager.current_room_type_ = req_game_play.type;
        BingoManager.current_room_id_ = req_game_play.id;
        BingoManager.current_room_need_reentry_ = false;
        BingoManager.current_room_background_src_ = string.Empty;
        BingoManager.current_room_background_music_src_ = string.Empty;        

        StartCoroutine(ShowTipThenGameStart(req_game_play));
    }

    /// <summary>
    /// Raises the panel alpha from 0 by 0.1 every 0.1 s. The game request is sent only after the
    /// panel covers the lobby, roughly a second later.
    /// </summary>
    public IEnumerator ShowTipThenGameStart(packet.gGamePlay _req_game_play)
    {
        ChangeTip();

        obj_panel_block_.gameObject.SetActive(true);

        float alpha = 0.0f;
        while (alpha <= 1.0f)
        {
            obj_panel_block_.alpha = alpha;
            yield return new WaitForSeconds(0.1f);
            alpha += 0.1f;
        }

        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray(_req_game_play));
    }

    private void OnTestPosting()
    {
        BandSDKManager.Instance.WriteTestPost("Bingo Test");
    }

    /// <summary>
    /// Requests home data again. The reply refreshes the wallet and timers through Update.
    /// </summary>
    public void OnRefresh()
    {
        packet.gHome home = new packet.gHome();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_HOME, NetworkManager.ToByteArray(home));
    }

    /// <summary>
    /// The message box handler is registered before the request is sent, so the reply is not
    /// missed.
    /// </summary>
    private void OnOpenMessageBox()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_MSG_BOX_ACK, OnReciveMessageBoxAck);
        packet.gMsgBox msg = new packet.gMsgBox();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_MSG_BOX, NetworkManager.ToByteArray(msg));
    }

    public void RefreshUI()
    {
        Panel_Wallet_GUI_.Refresh();
    }

    void OnReciveProfileAck(ClientSocket client, byte[] buff)
    {
        packet_profile_ack = NetworkManager.ToObject<packet.gProfileAck>(buff) as packet.gProfileAck;        
    }

    private void OnOpenBalentineDialog()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        ui_root_.CreatePrefab("event_enter_balentine_room");
    }

    /// <summary>
    /// The profile uid is taken from the source that matches the login type. Any other type leaves
    /// it unset. The handler is registered before sending.
    /// </summary>
    private void OnOpenProfileBox()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_PROFILE_ACK, OnReciveProfileAck);
        packet.gProfile req_profile = new packet.gProfile();

        if (BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER)
        {
            req_profile.uid = BandSDKManager.Instance.player_info_.user_key_;
        }
        else if (BingoManager.user_type_ == BingoManager.eLoginType.GUEST_USER)
        {
            req_profile.uid = PlayerPrefs.GetString("user_key");
        }
        else if (BingoManager.user_type_ == BingoManager.eLoginType.FACEBOOK_USER)
        {
            req_profile.uid = BingoManager.user_key_;
        }            

        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_PROFILE, NetworkManager.ToByteArray(req_profile));
    }

    /// <summary>
    /// Opens the item shop on the coins tab.
    /// </summary>
    public void OnOpenItemShop_Coins()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        GameObject dialog_item_shop = ui_root_.CreatePrefab("ui_game_item_shop");

        ItemShopGUI item_shop = dialog_item_shop.GetComponent<ItemShopGUI>();
        item_shop.Initialize(ItemShopGUI.ETAB.eTabCoins);
    }

    /// <summary>
    /// Opens the item shop on the tickets tab.
    /// </summary>
    private void OnOpenItemShop_Tickets()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        GameObject dialog_item_shop = ui_root_.CreatePrefab("ui_game_item_shop");

        ItemShopGUI item_shop = dialog_item_shop.GetComponent<ItemShopGUI>();
        item_shop.Initialize(ItemShopGUI.ETAB.eTabTickets);
    }

    private void OnOpenSettings()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        ui_root_.CreatePrefab("ui_game_settings");
    }

    /// <summary>
    /// Unlike the other dialogs, this one is loaded through Resources, parented to "UI Root" and
    /// given scale 1 by hand.
    /// </summary>
    private void OnButtonConnectSocialCenter()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        
        var obj = Instantiate(Resources.Load("Prefab/ui_connect_facebook") as GameObject) as GameObject;
        obj.transform.parent = GameObject.Find("UI Root").transform;
        obj.name = "ui_connect_facebook";
        obj.transform.localScale = new Vector3(1, 1, 1);
    }

    private void OnButtonOpenSocialCenter()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);        

        // Renamed so it can be found as "Panel-SocialCenter", then filled with the user list
        // before it is shown.
        var obj = ui_root_.CreatePrefab("facebook/ui_facebook_friends");
        obj.name = "Panel-SocialCenter";

        obj.GetComponent<FBUserListSetting>().SetUserList();
        obj.SetActive(true);      
    }

    private void OnShowReward()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
    }        

    private void OnEnterTournamentRoom()
    {
        SoundManager.Instance.Play("ui_button_a", 0.3f);
        ui_root_.CreatePrefab("ui_enter_tournament_room");
    }

    /// <summary>
    /// The badge reply updates the gauges in its callback and opens the badge panel in Update.
    /// </summary>
    private void OnButtonObjectBadges()
    {
        packet.gBadge packet_badge = new packet.gBadge();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_BADGE, NetworkManager.ToByteArray(packet_badge));
    }

    /// <summary>
    /// Both requests go out together because Update shows the coin reward only after both replies
    /// arrive.
    /// </summary>
    private void OnButtonCollectCoin()
    {        
        packet.gCoinReward packet_daily_coin_reward = new packet.gCoinReward();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_COIN_REWARD, NetworkManager.ToByteArray(packet_daily_coin_reward));

        packet.gSpinReward packet_spin_reward = new packet.gSpinReward();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_SPIN_REWARD, NetworkManager.ToByteArray(packet_spin_reward));
    }

    /// <summary>
    /// The reply opens the ticket box panel with the current and the next size in Update.
    /// </summary>
    private void OnOpenTicketBox()
    {
        packet.gTicketBoxInfo packet_ticket_box_info = new packet.gTicketBoxInfo();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TICKET_BOX_INFO, NetworkManager.ToByteArray(packet_ticket_box_info));
    }

    /// <summary>
    /// The reply opens the ticket reward dialog in Update.
    /// </summary>
    private void OnButtonCollectTicket()
    {
        packet.gTicketReward packet_daily_ticket_reward = new packet.gTicketReward();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TICKET_REWARD, NetworkManager.ToByteArray(packet_daily_ticket_reward));
    }
}
