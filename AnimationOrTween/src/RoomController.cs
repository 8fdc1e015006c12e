/*
 * Runs one bingo room on the client. Receive handlers turn server packets into either single
 * pending slots or queues, and each frame Update calls ProcessPackets to turn them into card
 * state, calls on RoomUIManager_GUI, and further requests. Refresh resets the round state,
 * registers the game-room handlers and asks for wallet and inventory; OnStart calls it once, and
 * it runs again when a band room is waiting or a round ends. Buying cards, daubing, time warp and
 * bone items all follow a request-then-ack pattern: a click or a called ball sends a packet, and
 * the matching ack is applied in a later frame. card_, pucharsed_card_count_ and pick_up_ball_ are
 * shared by the purchase, ball and daub paths, and the daub, bingo and time-warp paths index card_
 * and the card viewers by the server's card_idx.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class RoomController : MessageBehaviour
{
    /// <summary>
    /// Set in OnStart just before Refresh runs; RegisterPackets returns early while it is null, so
    /// the game-room handlers are first registered by that Refresh call.
    /// </summary>
    private static RoomController _instance_ = null;
    /// <summary>
    /// Size of pick_up_ball_; ball numbers from number pushes index it directly, and so does the
    /// number of a tapped cell in OnClick.
    /// </summary>
    public  const int BALL_NUMBER_MAX = 76;

    /// <summary>
    /// Starts hidden and is then shown or hidden only through the ableBuyItemObject and
    /// DisableBuyItemObject messages that OnStart registers.
    /// </summary>
    public GameObject panel_buy_item;

    private RoomUIManager_GUI ui_manager_;
    
    /// <summary>
    /// Built from the buy-card ack in ProcessPackets, with pucharsed_card_count_ entries. Refresh
    /// and a refund ack set it back to null. ProcessPackets drops a start push that arrives while
    /// it is null.
    /// </summary>
    public BingoCard[] card_;
    /// <summary>
    /// One flag per ball number, set when ProcessPushBall handles a number push and cleared by
    /// Refresh; OnClick sends a daub for a tapped cell only when its flag is set.
    /// </summary>
    public bool[] pick_up_ball_;

    /// <summary>
    /// Copied from BuyCard_GUI on each purchase click and sent as the betting field of the buy-card
    /// request.
    /// </summary>
    public uint bet_value_ = 1;

    /// <summary>
    /// Set by a start push and cleared by an end push, by Refresh, or by the leave-and-reenter path
    /// in the number push handler. A buy-card ack that arrives while it is true shows the game at
    /// once.
    /// </summary>
    public bool is_game_start_;
    /// <summary>
    /// True once a buy-card ack has been applied, and false after Refresh or a full refund. A
    /// started game with this flag false is what sends a player to watching or to re-entry once
    /// enough pushes arrive.
    /// </summary>
    public bool is_buy_card_;
    /// <summary>
    /// Keeps ProcessPackets from switching to the watch view more than once between Refreshes.
    /// </summary>
    public bool is_watch_game_;
    /// <summary>
    /// When true, every matching undaubed number is daubed as its ball arrives; otherwise only
    /// cells the viewer reports as selected are daubed. A failed start-item ack turns this and
    /// is_highlight_on_ off.
    /// </summary>
    public bool is_auto_daub_on_;
    public bool is_highlight_on_;

    /// <summary>
    /// Set from the name of the clicked buy button, then lowered in ProcessPackets to the number of
    /// cards the ack carries. It bounds every loop over card_ and card_viewer_.
    /// </summary>
    public int pucharsed_card_count_;
    /// <summary>
    /// Counts number pushes and progress pushes alike since the last Refresh, and is compared with
    /// left_ball_count to decide when a player without cards stops waiting.
    /// </summary>
    public int bingo_push_count_;

    /// <summary>
    /// Number of the most recently handled ball. A daub ack whose last entry starts with this
    /// number adds to last_ball_combo_.
    /// </summary>
    private uint last_ball_number_;
    /// <summary>
    /// Reset to 0 for each new ball and raised by one for each matching daub ack, so it counts acks
    /// for the current ball; AnimatingDaubEffect reacts only at 2, 3 and 4.
    /// </summary>
    private uint last_ball_combo_;
    /// <summary>
    /// Cool-down passed to StartDelay each time a bone item's effect starts; OnStart picks it by
    /// room type.
    /// </summary>
    private float cool_time_;
    /// <summary>
    /// Running total of numbers daubed by daub acks this round, handed to OnGameEnd for the summary
    /// and reset by Refresh.
    /// </summary>
    private uint result_daub_record_;

    /// <summary>
    /// Compared with bingo_push_count_. With the default of 5, the fifth push seen by a player who
    /// has not bought cards makes 5 - 5 &lt;= 0 true.
    /// </summary>
    public int left_ball_count = 5;

    /// <summary>
    /// Queues keep every packet of a kind in arrival order, so a burst of balls, daubs, bingos or
    /// progress updates within one frame is all handled.
    /// </summary>
    private Queue<packet.pGamePlayNumberPush> packet_number_pushs = new Queue<packet.pGamePlayNumberPush>(); 
    private Queue<packet.pGamePlayDaubAck> packet_daub_acks_ = new Queue<packet.pGamePlayDaubAck>(); 
    private Queue<packet.pGamePlayBingoPush> packet_bingo_pushs = new Queue<packet.pGamePlayBingoPush>();
    private Queue<packet.pGamePlayProgressPush> packet_progress_pushs = new Queue<packet.pGamePlayProgressPush>();

    /// <summary>
    /// Each slot holds one pending packet until ProcessPackets sets it back to null; a second
    /// packet of the same kind arriving earlier replaces the first.
    /// </summary>
    private packet.pGamePlayStartPush packet_start_push_ = null;
    private packet.pGamePlayEndPush packet_end_push_ = null;
    private packet.pGamePlayBingoAck packet_bingo_ack_ = null;
    private packet.pGamePlayBuyCardAck packet_buy_card_ack_ = null;
    private packet.pGamePlayRefundCardAck packet_refund_card_ = null;
    private packet.pGamePlayExtraBallAck packet_extra_ball_ack = null;
    private packet.pGamePlayTimeWarpAck packet_use_time_warp_ = null;
    private packet.pGamePlayRoundOverPush packet_round_over_push = null;
    private packet.pGamePlayBandEndPush packet_band_end_push = null;
    private packet.pGameBandRoomInfoAck packet_band_room_info_ = null;
    private packet.gWalletAck packet_wallet_ack_ = null;
    /// <summary>
    /// Used only inside OnRecvGamePlayStartItemAck, which sets it and clears it within the same
    /// call.
    /// </summary>
    private packet.pGamePlayStartItemAck packet_start_item_ = null;
    private packet.pGamePlayBoneUpAck packet_bone_up_ = null;
    private packet.pGamePlayBuyBoneItemAck packet_buy_bone_item_ack_ = null;

    //------------------------------------------------------------
    protected override void OnStart()
    {
        // The message names map to the ableobject and disableobject methods on this GameObject.
        Messenger.RegisterListener(new Listener("ableBuyItemObject", this.gameObject, "ableobject"));
        Messenger.RegisterListener(new Listener("DisableBuyItemObject", this.gameObject, "disableobject"));

        panel_buy_item.SetActive(false);

        // ui_manager_ must be on the same GameObject and must be fetched before Refresh, which
        // ends by calling ui_manager_.OnRefresh.
        ui_manager_ = GetComponent<RoomUIManager_GUI>();
        _instance_ = this;

        // Allocated before Refresh, which clears the flags by index.
        pick_up_ball_ = new bool[BALL_NUMBER_MAX];
        for (int i = 0; i < BALL_NUMBER_MAX; i++ )
        {
            pick_up_ball_[i] = false;
            pick_up_ball_[i] = false;
        }
        //add packet./wallet/ack_
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_WALLET_ACK, OnRecvWalletAck);
        Refresh();

        GameObject.Find("room_background").GetComponent<UITexture>().mainTexture = BingoManager.Instance.current_room_texture_;

        // Cool time depends on room type: 15 seconds in GAME_BAND rooms, the room data in GAME_MAIN
        // and COUPON rooms, and none in RUSH.
        if (BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
        {
            // A band room also asks for its room info. The reply decides in ProcessPackets whether
            // the player watches a running round or gets a fresh countdown.
            cool_time_ = 15.0f;
            //현재와 같은 밴드룸에 접속해 있는 유저는 queuesheet를 출력한 ack를 받아보 입장해도 어색하지 않게 한다.
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO_ACK, OnRecvBandRoomInfoAck);           
            packet.pGameBandRoomInfo packet = new packet.pGameBandRoomInfo();
            NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO, NetworkManager.ToByteArray(packet));
        }
        else if(BingoManager.current_room_type_ == packet.GameType.GAME_MAIN || BingoManager.current_room_type_ == packet.GameType.COUPON)
        {
            GameData_Room room_data = GameDataManager.GetRoomData(BingoManager.current_room_id_);
            cool_time_ = room_data.cool_time_;
        }
        else if(BingoManager.current_room_type_ == packet.GameType.RUSH)
        {
            cool_time_ = 0.0f;
        }
    
        // Tutorial mode replaces the room background set above with one from the asset bundle and
        // adds the tutorial queue sheet and character under UI Root.
        if(BingoManager.is_tutorial_ == true)
        {
            //11.10 추가됨
            GameObject.Find("room_background").GetComponent<UITexture>().mainTexture = BingoManager.asset_bundle_.Load("bg_newyork") as Texture;

            //11.10 수정됨
            GameObject tutorial_queuesheet_ = UnityEngine.GameObject.Instantiate(UnityEngine.Resources.Load("Prefab/tutorial_queuesheet_room") as GameObject) as GameObject;
            GameObject tutorial_character_ = UnityEngine.GameObject.Instantiate(UnityEngine.Resources.Load("Prefab/tutorial_character") as GameObject) as GameObject;
            tutorial_queuesheet_.transform.parent = GameObject.Find("UI Root").transform;
            tutorial_character_.transform.parent = GameObject.Find("UI Root").transform;

            // Assigning transform.parent keeps the world scale, so localScale is set back to one
            // in the UI Root's space.
            tutorial_queuesheet_.transform.localScale = new Vector3(1f, 1f, 1f);
            tutorial_character_.transform.localScale = new Vector3(1f, 1f, 1f);

            // The character's transform is handed over before the Step_2 coroutine starts, so
            // Step_2 sees it from its first step.
            tutorial_queuesheet_.GetComponent<Tutorial_QueueSheet>().obj_character_ = tutorial_character_.transform;

            //튜토리얼
            StartCoroutine(tutorial_queuesheet_.GetComponent<Tutorial_QueueSheet>().Step_2());
        }
        
    }

    //------------------------------------------------------------
    public void disableobject(Message m)
    {
        panel_buy_item.SetActive(false);
    }

    //------------------------------------------------------------
    public void ableobject(Message m)
    {
        panel_buy_item.SetActive(true);
    }
    
    //------------------------------------------------------------
    private void OnDestroy()
    {
        // Leaving the scene always reports the room as left to BingoManager.
        BingoManager.Instance.OnLeftRoom();
    }

    //------------------------------------------------------------
    private void Update()
    {
        // All packet handling happens here on Unity's update loop; the receive handlers only store
        // what they decode.
        ProcessPackets();
    }

    //------------------------------------------------------------
    private void OnDisconnected(ClientSocket client)
    {
    }

    //------------------------------------------------------------
    private void OnLevelWasLoaded(int level)
    {
    }

    //------------------------------------------------------------
    public void RegisterPackets()
    {
        if(_instance_ == null)
            return;

        // While there is no game-room connection, nothing is registered. The ALREADY_BUY_CARD and
        // re-entry paths set it to null.
        if (BingoManager.game_room != null)
        {
            // The refund-card ack is not in this list; RefundCard registers it just before sending
            // its request.
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_BUY_BONE_ITEM_ACK, OnRecvBuyBoneItemAck);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_START_PUSH, OnRecvGamePlayStartPush);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_NUMBER_PUSH, OnRecvGamePlayNumberPush);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_END_PUSH, OnRecvGamePlayEndPush);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_BUY_CARD_ACK, OnRecvGamePlayBuyCardAck);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_BINGO_ACK, OnRecvGamePlayBingoAck);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_BINGO_PUSH, OnRecvGamePlayBingoPush);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_DAUB_ACK, OnRecvGamePlayDaubAck);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_TIME_WARP_ACK, OnRecvGameTimeWarpAck);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_EXTRA_BALL_ACK, OnRecvGamePlayExtraBallAck);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_PROGRESS_PUSH, OnRecvGamePlayProgressPush);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_START_ITEM_ACK, OnRecvGamePlayStartItemAck);
            BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_BONE_UP_ACK, OnRecvGamePlayBoneUpAck);

            // Band end and round over are only registered for GAME_BAND rooms, so other rooms never
            // fill those slots.
            if (BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
            {
                BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_BAND_END_PUSH, OnRecvGamePlayBandEndPush);
                BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_ROUND_OVER_PUSH, OnRecvGamePlayRoundOverPush);
            }

            BingoManager.game_room.SetDisconnectedDelegate(OnDisconnected);
        }
    }
    
    //------------------------------------------------------------
    public void Refresh()
    {
        //아마.. 스크립트가 켜지면 자동으로 한번 Refresh는 될텐데..
        //이건 이동하는  모든 버튼에 붙여준다.. 이렇게 수행을 안하면 나중에..메모리에서 날라감.. ㅠㅜ :(
        Resources.UnloadUnusedAssets();
        System.GC.Collect();

        RegisterPackets();

        // 지갑 정보.
        packet.gWallet packet2 = new packet.gWallet(); //진행전에..  계산이요...
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_WALLET, NetworkManager.ToByteArray(packet2));

        //인벤토리 정보
        packet.gInventory packet3 = new packet.gInventory();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_INVENTORY, NetworkManager.ToByteArray(packet3));
        // Round flags and counters return to their start values. card_ becomes null, so a start
        // push is dropped until a new buy-card ack builds cards. pucharsed_card_count_ and
        // bet_value_ keep their values.
        is_game_start_ = false;
        is_buy_card_ = false;
        is_auto_daub_on_ = false;
        is_highlight_on_ = false;

        bingo_push_count_ = 0;
        for (int i = 0; i < BALL_NUMBER_MAX; ++i)
        {
            pick_up_ball_[i] = false;
        }
        card_ = null;
        // Only the number and progress queues are emptied; the daub and bingo queues and the
        // pending single slots are left as they are.
        packet_number_pushs.Clear();
        packet_progress_pushs.Clear();
        last_ball_number_ = 0;
        last_ball_combo_ = 0;
        result_daub_record_ = 0;
        is_watch_game_ = false;
        ui_manager_.OnRefresh();
    }

    //------------------------------------------------------------
    private void ProcessPackets()
    {
        // The if/else chain handles only the first non-null slot per frame, in this order, so a
        // slot waits one frame for each earlier slot that is pending. The queue handling after the
        // chain runs every frame.
        if (packet_band_room_info_ != null)
        {
            // Zero seconds or waiting == false means a round is already running, so the player
            // watches. Otherwise the room is reset and the start countdown is taken from the ack.
            if (packet_band_room_info_.seconds == 0 || packet_band_room_info_.waiting == false)
            {
                ui_manager_.OnWatchGame();
            }
            else
            {
                // 새로 게임 정보를 갱신한다.
                Refresh();
                BingoManager.Instance.left_time_to_game_start_ = packet_band_room_info_.seconds;
            }

            packet_band_room_info_ = null;
        }
        else if (packet_start_push_ != null)
        {
            //buy card 가 혹시 아직 안왔을 시의 처리
            if (card_ == null)
            {
                // A start push with no cards yet is dropped. is_game_start_ is already true from
                // the handler, so the later buy-card ack shows the game instead.
                packet_start_push_ = null;
                return;
            }

            ui_manager_.OnGameStart(pucharsed_card_count_, card_);

            packet_start_push_ = null;
        }
        else if (packet_buy_card_ack_ != null)
        {
            if (packet_buy_card_ack_.ret == false)
            {
                // ALREADY_BUY_CARD drops the game-room connection and sends a new game-play
                // request on the client connection for the same room type and id. Any other
                // failure only clears the slot.
                if (packet_buy_card_ack_.err == (uint)packet.eErrType.ALREADY_BUY_CARD)
                {
                    BingoManager.Instance.StopPlayServerHeartBeat();

                    //네트워크를 완전히 끊고.. 새로운 룸으로 다시 접속시키기 위한.. 처리
                    BingoManager.game_room.RemoveAllRecvDelegate();
                    NetworkManager.Disconnect(BingoManager.game_room, false);
                    // With game_room null, RegisterPackets registers nothing.
                    BingoManager.game_room = null;
                    packet.gGamePlay packet = new packet.gGamePlay();
                    packet.type = BingoManager.current_room_type_;
                    packet.id = BingoManager.current_room_id_;
                    NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray(packet));
                }

                packet_buy_card_ack_ = null;
                return;
            }

            // The count is limited to the cards the ack carries, so no entry of card_ is left
            // null for later loops over card_.
            try
            {
                // Example: 4 cards chosen but an ack carrying 3 gives a count of 3 and three
                // BingoCard entries, each filled from its own ack card.
                pucharsed_card_count_ = Math.Min(pucharsed_card_count_, packet_buy_card_ack_.cards.Count);
                card_ = new BingoCard[pucharsed_card_count_];
                for (int i = 0; i < pucharsed_card_count_; ++i)
                {
                    card_[i] = new BingoCard();
                    card_[i].InitializeFromAck(packet_buy_card_ack_.cards[i]);
                }
            }
            catch (System.Exception)
            {
            }

            // Set after the try block, including when building a card threw there.
            is_buy_card_ = true;

            // In a game that is already running, the cards are shown at once and the number pushes
            // still queued are daubed. Auto daub is forced on for that one call, so a late buyer
            // gets every queued ball marked, and is then turned off again.
            if (is_game_start_)
            {
                ui_manager_.OnGameStart(pucharsed_card_count_, card_);

                // 훨훨된 카드를 받았을 때의 대응
                if (is_auto_daub_on_)
                {
                    ProcessPushBall();
                }
                else
                {
                    is_auto_daub_on_ = true;
                    ProcessPushBall();
                    is_auto_daub_on_ = false;
                }
            }
            else
            {
                // Before the start push, the UI only shows the ready state with the card count.
                ui_manager_.OnReady(pucharsed_card_count_);
            }
            

            packet_buy_card_ack_ = null;

        }
        else if (packet_refund_card_ != null)
        {
            // The refund handler has already cleared card_ and is_buy_card_ when cards were
            // present; here only the UI reacts.
            ui_manager_.OnRefundCard();

            packet_refund_card_ = null;
        }

        else if (packet_bone_up_ != null)
        {
            // Each successful bone-up ack uses one inventory item. The item type picks the
            // coroutine that plays the effect and then applies the ack's daubs or cells.
            BingoManager.Instance.total_inventory_count_ -= 1;

            switch(packet_bone_up_.item)
            {
            case packet.BoneItemType.RANDOM_ONE:
            case packet.BoneItemType.RANDOM_TWO:
            case packet.BoneItemType.RANDOM_THREE:
                // The ack is passed to the coroutine before the slot is cleared below, so the
                // coroutine keeps its own reference for after the effect.
                StartCoroutine(UseRandomBall(packet_bone_up_)); 
                break;

            case packet.BoneItemType.BOMB_X:
            case packet.BoneItemType.BOMB_P:
            case packet.BoneItemType.BOMB_A:
                StartCoroutine(UseBombs(packet_bone_up_));
                break;

            case packet.BoneItemType.INSTANT:
            case packet.BoneItemType.DOUBLE_XP:
            case packet.BoneItemType.DOUBLE_COIN:
                StartCoroutine(UseInsertedItem(packet_bone_up_));
                break;
            }

            packet_bone_up_ = null;
        }

        else if (packet_buy_bone_item_ack_ != null)
        {
            if(packet_buy_bone_item_ack_.ret == true)
            {
                // A successful purchase adds the number of items in the ack to the inventory total
                // and tells the bone system. A failure, which the handler still stores, shows the
                // out-of-money alert.
                BingoManager.Instance.total_inventory_count_ += packet_buy_bone_item_ack_.items.Count;
                ui_manager_.obj_bone_system_.OnBuyBoneItem();
            }
            else
            {
                // message: You don't have enough money!!
                GameObject alert = UnityEngine.GameObject.Instantiate(UnityEngine.Resources.Load("Prefab/ui_alert_outofMoney") as GameObject) as GameObject;
                alert.transform.parent = GameObject.Find("UI Root").transform;
                alert.transform.localScale = new Vector3(1f, 1f, 1f);
            }

            packet_buy_bone_item_ack_ = null;
        }
        else if (packet_use_time_warp_ != null)
        {
            // A card_idx outside 0 to pucharsed_card_count_ - 1, or a TIMEWARP_ALREADY_BINGO
            // error, ends here without changing coins or cards.
            if (packet_use_time_warp_.card_idx >= pucharsed_card_count_ || packet_use_time_warp_.card_idx < 0)
            {
                //살짝 예외처리지만.. Array의 index범위를 벗어날 수 있다???
                packet_use_time_warp_ = null;
                return;
            }
            if( packet_use_time_warp_.err == (uint)packet.eErrType.TIMEWARP_ALREADY_BINGO)
            {
                packet_use_time_warp_ = null;
                return;
            }
            
            //성공의 경우..
            if (BingoManager.current_room_type_ == packet.GameType.GAME_MAIN)
            {
                // The price is taken off locally from room data: from the current room in
                // GAME_MAIN and from a fixed band room entry in GAME_BAND. Nothing is taken in
                // RUSH or COUPON rooms. A later wallet ack overwrites player_coin_.
                GameData_Room room_data = GameDataManager.GetRoomData(BingoManager.current_room_id_);
                BingoManager.Instance.player_coin_ -= room_data.time_warp_price_;
            }
            else if (BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
            {
                GameData_Room room_data = GameDataManager.GetRoomData("BINGO_BAND_ROOM");
                BingoManager.Instance.player_coin_ -= room_data.time_warp_price_;
            }
            else if(BingoManager.current_room_type_ == packet.GameType.RUSH)
            {

            }

            // Clearing is_bad_bingo_ lets ProcessPushBall daub this card again, because it skips
            // cards with a bad bingo.
            card_[packet_use_time_warp_.card_idx].is_bad_bingo_ = false;
            ui_manager_.card_viewer_[packet_use_time_warp_.card_idx].ChangeCardStatus();

            // Every card viewer is told about the time warp, not only the one that used it.
            for (int view_index_ = 0; view_index_ < pucharsed_card_count_; view_index_++)
            {
                ui_manager_.card_viewer_[view_index_].InformTimeWarpButton();
            }
            packet_use_time_warp_ = null;
        }
        else if (packet_end_push_ != null)
        {
            // GAME_MAIN rooms always show zero bingos left at the end, whatever the packet says.
            if (BingoManager.current_room_type_ == packet.GameType.GAME_MAIN)
            {
                BingoManager.current_room_left_bingo_ = 0;
                //명이 0명 되는 순간 EVENT 화면을 띄워주기 때문에 굳이... ㅜ.ㅠ 몬가 그래야 할 것 같다.
            }
            else
            {
                BingoManager.current_room_left_bingo_ = packet_end_push_.bingoes_left;
            }

            // RefreshGameInfo runs for every end push. The summary opens only while the gaming
            // panel is active and the summary is not already shown, so a repeated end push does
            // not open it twice.
            ui_manager_.RefreshGameInfo();
            // packet_end_push_.winners 는 아무리해도 필요없음. 

            if (ui_manager_.Panel_Gaming.activeSelf == true && ui_manager_.obj_game_summary_.gameObject.activeSelf == false)
                ui_manager_.OnGameEnd(packet_end_push_, result_daub_record_);

            packet_end_push_ = null;
        }
        else if (packet_bingo_ack_ != null)
        {
            if (packet_bingo_ack_.is_bingo == true)
            {
                // Ranks 1 to 3 get the big-win sound and their own animation; any other winning
                // rank gets the plain bingo sound and animation.
                if (packet_bingo_ack_.rank >= 1 && packet_bingo_ack_.rank <= 3)
                {
                    // 빅윈 사운드
                    SoundManager.Instance.Play("result_big_win", 0.3f);
                }
                else
                {
                    // 울반과 차이를 줌
                    SoundManager.Instance.Play("result_bingo", 0.3f);
                }
                
                // Once is_bingo_ is set, ProcessPushBall skips this card for all later balls.
                card_[packet_bingo_ack_.card_idx].is_bingo_ = true;
                card_[packet_bingo_ack_.card_idx].rank_ = packet_bingo_ack_.rank;

                switch (packet_bingo_ack_.rank)
                {
                    case 1:
                        StartCoroutine(ui_manager_.card_viewer_[packet_bingo_ack_.card_idx].AnimatingBingo(BingoCardViewer.eBingoType.FIRST_BINGO));
                        break;
                    case 2:
                        StartCoroutine(ui_manager_.card_viewer_[packet_bingo_ack_.card_idx].AnimatingBingo(BingoCardViewer.eBingoType.SECOND_BINGO));
                        break;
                    case 3:
                        StartCoroutine(ui_manager_.card_viewer_[packet_bingo_ack_.card_idx].AnimatingBingo(BingoCardViewer.eBingoType.THIRD_BINGO));
                        break;
                    default:
                        StartCoroutine(ui_manager_.card_viewer_[packet_bingo_ack_.card_idx].AnimatingBingo(BingoCardViewer.eBingoType.BINGO));
                        break;
                }
            }
            else
            {
                SoundManager.Instance.Play("result_bad_bingo", 0.3f);

                // A bad bingo also takes the card out of ProcessPushBall until a time warp clears
                // the flag.
                card_[packet_bingo_ack_.card_idx].is_bad_bingo_ = true;

                StartCoroutine(ui_manager_.card_viewer_[packet_bingo_ack_.card_idx].AnimatingBingo(BingoCardViewer.eBingoType.BAD_BINGO));
            }

            packet_bingo_ack_ = null;
        }
        else if (packet_wallet_ack_ != null)
        {
            //지갑 갱신.
            BingoManager.Instance.player_coin_ = packet_wallet_ack_.wallet.coin;
            // Coins, tickets, level and XP are replaced with the server's values, which also
            // undoes any local change such as the time-warp price.
            BingoManager.Instance.player_ticket_ = packet_wallet_ack_.wallet.ticket;
            BingoManager.player_level_ = packet_wallet_ack_.wallet.level;
            BingoManager.Instance.player_xp_ = packet_wallet_ack_.wallet.xp;
            BingoManager.Instance.player_xp_max_ = packet_wallet_ack_.wallet.xp_max;
            ui_manager_.Panel_BeforeGame_UI.Refresh();
            packet_wallet_ack_ = null;

        }
        else if (packet_extra_ball_ack != null)
        {
            ui_manager_.OnExtraBall(packet_extra_ball_ack);
            packet_extra_ball_ack = null;
        }
        else if (packet_round_over_push != null)
        {
            // A round-over push resets the room only for a player who is watching or still at the
            // buy-card panel. A band room also zeroes the bingo and card counters and asks again
            // for room info, whose ack sets the next countdown.
            if (ui_manager_.obj_watch_game_.gameObject.activeSelf || ui_manager_.Panel_Buy_Card.gameObject.activeSelf == true)
            {
                Refresh();
                if(BingoManager.current_room_type_ == packet.GameType.GAME_BAND)
                {
                    BingoManager.current_room_left_bingo_ = 0;
                    BingoManager.current_room_total_card_ = 0;

                    //IN 밴드게임.. 현재 접속해 있는 새로운 유저의  pGameBandRoomInfo 정보 갱신..
                    packet.pGameBandRoomInfo packet = new packet.pGameBandRoomInfo();
                    NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO, NetworkManager.ToByteArray(packet));
                }
            }
            packet_round_over_push = null;
        }
        else if (packet_band_end_push != null)
        {
            ui_manager_.OnBandGameEnd(packet_band_end_push);
            packet_band_end_push = null;
        }

        // Daub acks are applied before new balls are handled. All three queues are processed only
        // while the gaming panel is active; until then they keep their packets.
        if (ui_manager_.Panel_Gaming.activeSelf == true)
        {
            ProcessDaubAcks();
            ProcessBingoPush();
            ProcessPushBall();
        }

        //관종하기를 선언하느냐 버튼을 계속 누르다 마느냐... 판단해야함 ㅇㅠ
        if (packet_progress_pushs.Count > 0 && is_watch_game_ == false && left_ball_count - bingo_push_count_ <= 0 && is_game_start_ == true && is_buy_card_ == false)
        {
            // Switches to watching once, for a started game in which the player has no cards, has
            // seen at least left_ball_count pushes, and has progress pushes waiting.
            ui_manager_.OnWatchGame();
            is_watch_game_ = true;
        }

        if (ui_manager_.obj_watch_game_.gameObject.activeSelf == true)
        {
            // While watching, every queued progress ball goes onto the rail, and only the newest
            // packet's user counts are shown.
            while (packet_progress_pushs.Count > 0)
            {
                packet.pGamePlayProgressPush packet = packet_progress_pushs.Dequeue();
                ui_manager_.obj_ball_rail_.AddItem(packet.number);

                if(packet_progress_pushs.Count == 0)
                {
                    ui_manager_.obj_watch_game_.SetData(string.Empty, packet.users, packet.user_active, packet.user_rest);
                }
                
            }
        }
    }

    //-----------------------------------------------------
    private void ProcessPushBall()
    {

        // Each queued ball is added to the rail and marked as picked, then one daub request
        // collects every card that holds the number undaubed, has no bingo or bad bingo, and is
        // selected or auto-daubed. Example: ball 12 on cards 0 and 2 with auto daub on sends
        // card_idx [0, 2] and no [12, 12].
        while (packet_number_pushs.Count > 0)
        {
            packet.pGamePlayNumberPush packet = packet_number_pushs.Dequeue();

            ui_manager_.obj_ball_rail_.AddItem(packet.number);
            pick_up_ball_[packet.number] = true;
            last_ball_number_ = packet.number;
            last_ball_combo_ = 0;

            if (packet_number_pushs.Count <= 0)
            {
                // Only the last ball of a batch is announced, so catching up on several queued
                // balls plays a single call-out.
                SoundManager.Instance.PlayNumbers(packet.number, 1f);
            }

            packet.pGamePlayDaub daub_request = new packet.pGamePlayDaub();

            for (int i = 0; i < pucharsed_card_count_; i++)
            {
                if (card_[i].is_bingo_ || card_[i].is_bad_bingo_)
                {
                    continue;
                }

                if (card_[i].isHas(packet.number) == true && card_[i].isDaubed(packet.number) == false)
                {

                    // A cell the player tapped earlier is daubed when its ball arrives, even
                    // without auto daub. With neither, highlight mode only marks the cell and
                    // sends nothing.
                    if (ui_manager_.card_viewer_[i].isSelected(packet.number) || is_auto_daub_on_ == true)
                    {
                        daub_request.card_idx.Add((uint)i);
                        daub_request.no.Add(packet.number);
                    }
                    else if (is_highlight_on_ == true)
                    {
                        ui_manager_.card_viewer_[i].Highting(packet.number);
                    }
                }
            }
            // No request is sent for a ball that no card needs.
            if (daub_request.no.Count > 0)
            {
                NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_DAUB, NetworkManager.ToByteArray(daub_request));
            }
        }
    }

    //-----------------------------------------------------
    private void ProcessDaubAcks()
    {
        // Each ack lists, per card, the numbers the server confirmed. Each number is daubed on the
        // card model and on its viewer with the entry's trigger, and added to result_daub_record_.
        while (packet_daub_acks_.Count > 0)
        {
            packet.pGamePlayDaubAck packet = packet_daub_acks_.Dequeue();

            for (int daub_response_index = 0; daub_response_index < packet.daub.Count; daub_response_index++)
            {
                uint card_idx = packet.daub[daub_response_index].card_idx;
                
                foreach (uint no in packet.daub[daub_response_index].no)
                {
                    card_[card_idx].Daub(no);
                    ui_manager_.card_viewer_[card_idx].DaubByTrigger(no, packet.daub[daub_response_index].trigger);

                    result_daub_record_++;
                }

            }

            // Only the first number of the ack's last entry is compared with the latest ball. The
            // first matching ack for a ball raises the combo to 1 with no effect; the second plays
            // GEE, the third BRAVO and the fourth FANTASTIC.
            if (packet.daub.Count > 0 && last_ball_number_ == packet.daub[packet.daub.Count - 1].no[0])
            {
                last_ball_combo_ += 1;
                AnimatingDaubEffect();
            }

            // A gauge of 3 plays the COOL effect, and bone_activate turns on the third item slot.
            if (packet.bone_gauge == 3)
            {
                //냉각텍스쳐 가능시 넣어줌
                StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.COOL));
            }
            if (packet.bone_activate == true)
            {
                ui_manager_.item_slots_[2].SetActive();
            }

            // The gauge display is renewed only from the last ack in the batch, so it shows the
            // newest value.
            if (packet_daub_acks_.Count <= 0)
            {
                ui_manager_.obj_bone_system_.RenewGauge(packet.bone_gauge);
            }
        }
    }

    //-------------------------------------------------------
    private void ProcessBingoPush()
    {
        //빙고..뜬게 없는 순간과 있는 순간을 구별해서 DaubAck를 처리해줘야 한다.. 그게 이상한 수준으로 바뀐다.
        while (packet_bingo_pushs.Count > 0)
        {
            // Each push announces a bingo by any player. While watching, only ranks 1 to 3 reach
            // the watch view. Otherwise every rank goes to the ranking list.
            packet.pGamePlayBingoPush packet = packet_bingo_pushs.Dequeue();

            if (ui_manager_.obj_watch_game_.gameObject.activeSelf)
            {
                if (packet.rank >= 1 && packet.rank <= 3)
                {
                    ui_manager_.obj_watch_game_.SetRanker(packet.rank, packet.name, packet.profile_image_url);
                }
            }
            else
            {
                // When the uid matches user_key_, the player's own bingo also gets the rank's
                // full-screen effect and a vibration.
                bool is_me = packet.uid.Equals(BingoManager.user_key_);
                
                if (packet.rank == 1)
                {
                    ui_manager_.obj_ranking_.OnPush(1, packet.name, packet.profile_image_url);

                    if (is_me == true)
                    {
                        StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.FIRST_BINGO));
                        SoundManager.Instance.Vibrate();
                    }
                }
                else if (packet.rank == 2)
                {
                    ui_manager_.obj_ranking_.OnPush(2, packet.name, packet.profile_image_url);

                    if (is_me == true)
                    {
                        StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.SECOND_BINGO));
                        SoundManager.Instance.Vibrate();
                    }
                }
                else if (packet.rank == 3)
                {
                    ui_manager_.obj_ranking_.OnPush(3, packet.name, packet.profile_image_url);

                    if (is_me == true)
                    {
                        StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.THIRD_BINGO));
                        SoundManager.Instance.Vibrate();
                    }
                }
                else
                {
                    ui_manager_.obj_ranking_.OnPush((int)packet.rank, packet.name, packet.profile_image_url);
                    
                    if (is_me == true)
                    {
                        StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.BINGO));

                        SoundManager.Instance.Vibrate();

                    }
                }                
            }      
        }
    }

    //-----------------------------------------------------
    private void AnimatingDaubEffect()
    {
        // Only exact counts play an effect: 2, 3 and 4. A combo of 1 or above 4 shows nothing.
        if (last_ball_combo_ == 4)
        {
            StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.FANTASTIC));
        }

        else if (last_ball_combo_ == 3)
        {
            StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.BRAVO));
        }

        else if (last_ball_combo_ == 2)
        {
            StartCoroutine(ui_manager_.obj_in_game_effect_.Play(eInGameEffectType.GEE));
        }
    }

    //-----------------------------------------------------
    private void OnRecvBandRoomInfoAck(ClientSocket client, byte[] buff)
    {
        packet_band_room_info_ = null;
        // A failed ack is logged and its slot cleared, so ProcessPackets never acts on it.
        packet_band_room_info_ = NetworkManager.ToObject<packet.pGameBandRoomInfoAck>(buff) as packet.pGameBandRoomInfoAck;
        if (packet_band_room_info_.ret == false)
        {
            ErrorHandler.LogError("OnRecvBandRoomInfoAck", packet_band_room_info_.err);
            packet_band_room_info_ = null;
            return;
        }
    }

    private void OnRecvBuyBoneItemAck(ClientSocket client, byte[] buff)
    {
        packet.pGamePlayBuyBoneItemAck ack = NetworkManager.ToObject<packet.pGamePlayBuyBoneItemAck>(buff) as packet.pGamePlayBuyBoneItemAck;
        packet_buy_bone_item_ack_ = ack;
        // The failed ack is still kept in the slot, so ProcessPackets shows the out-of-money alert
        // for it. It is read from a local: ProcessPackets clears the slot on the main thread.
        if (ack.ret == false)
        {
            ErrorHandler.LogError("pGamePlayBuyBoneItemAck", ack.err);
            return;
        }
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayNumberPush(ClientSocket client, byte[] buff)
    {       
        packet.pGamePlayNumberPush packet = null;        
        packet = NetworkManager.ToObject<packet.pGamePlayNumberPush>(buff) as packet.pGamePlayNumberPush;        
        
        // Every number is queued even while the gaming panel is hidden; ProcessPushBall daubs it
        // once the panel is active.
        packet_number_pushs.Enqueue(packet);
        bingo_push_count_ += 1;
        // In a started game with no cards bought, reaching left_ball_count pushes drops the room
        // connection and asks to play the same room again. While the application is paused,
        // re-entry is only flagged for later.
        if (left_ball_count - bingo_push_count_ <= 0 && is_game_start_ == true && is_buy_card_ == false)
        {
            // Clearing the flag first keeps later pushes from running this branch again.
            is_game_start_ = false;
            //우리.. frame상에서 QueueSheet를 보여줘야 되는구나? 일단 다음경기 들어갈 수 있도록 법을 만들어주자
            BingoManager.game_room.RemoveAllRecvDelegate();
            NetworkManager.Disconnect(BingoManager.game_room, false);
            BingoManager.game_room = null;
            if (BingoManager.is_application_pause == false)
            {
                packet.gGamePlay packet2 = new packet.gGamePlay();
                packet2.type = BingoManager.current_room_type_;
                packet2.id = BingoManager.current_room_id_;
                NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray(packet2));
            }
            else
            {
                BingoManager.current_room_need_reentry_ = true;
            }
            
        }
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayDaubAck(ClientSocket client, byte[] buff)
    {
        packet.pGamePlayDaubAck packet = NetworkManager.ToObject<packet.pGamePlayDaubAck>(buff) as packet.pGamePlayDaubAck;
        // A failed daub ack is logged and never queued, so nothing is daubed for it.
        if(packet.ret == false)
        {
            ErrorHandler.LogError("OnRecvGamePlayDaubAck", packet.err);
            packet = null;
            return;
        }
        packet_daub_acks_.Enqueue(packet);
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayEndPush(ClientSocket client, byte[] buff)
    {
        // Cleared on arrival, so the watch and auto-leave checks that need is_game_start_ stop at
        // once, before ProcessPackets reaches the end push.
        packet_end_push_ = NetworkManager.ToObject<packet.pGamePlayEndPush>(buff) as packet.pGamePlayEndPush;
        is_game_start_ = false;
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayStartPush(ClientSocket client, byte[] buff)
    {
        // Set on arrival even if ProcessPackets later drops the push for lack of cards, so a
        // buy-card ack after it still shows the game.
        packet_start_push_ = NetworkManager.ToObject<packet.pGamePlayStartPush>(buff) as packet.pGamePlayStartPush;
        is_game_start_ = true;
    }
    
    //-----------------------------------------------------
    private void OnRecvGamePlayBuyCardAck(ClientSocket client, byte[] buff)
    {
        packet_buy_card_ack_ = NetworkManager.ToObject<packet.pGamePlayBuyCardAck>(buff) as packet.pGamePlayBuyCardAck;
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayBingoPush(ClientSocket client, byte[] buff)
    {
        packet.pGamePlayBingoPush packet = NetworkManager.ToObject<packet.pGamePlayBingoPush>(buff) as packet.pGamePlayBingoPush;
        if (packet != null)
        {
            packet_bingo_pushs.Enqueue(packet);
        }
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayBandEndPush(ClientSocket client, byte[] buff)
    {
        packet_band_end_push = NetworkManager.ToObject<packet.pGamePlayBandEndPush>(buff) as packet.pGamePlayBandEndPush;
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayRoundOverPush(ClientSocket client, byte[] buff)
    {
        packet_round_over_push = NetworkManager.ToObject<packet.pGamePlayRoundOverPush>(buff) as packet.pGamePlayRoundOverPush;
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayBingoAck(ClientSocket client, byte[] buff)
    {
        packet_bingo_ack_ = NetworkManager.ToObject<packet.pGamePlayBingoAck>(buff) as packet.pGamePlayBingoAck;
    }

    //------------------------------------------------------------
    private void OnRecvWalletAck(ClientSocket client, byte[] buff)
    {
        packet_wallet_ack_ = NetworkManager.ToObject<packet.gWalletAck>(buff) as packet.gWalletAck;
    }

    //------------------------------------------------------------
    private void OnButtonUseInGameItem(GameObject _game_object)
    {
        ItemSlot_GUI click_bone_item = _game_object.GetComponent<ItemSlot_GUI>();
        // A click is ignored when the object has no ItemSlot_GUI, during cool-down or an effect,
        // or when the slot is already used.
        if (click_bone_item == null)
        {
            return;
        }

        // 쿨다운 중일 때 + 이펙트가 나타나고 있는 동안 
        if (ui_manager_.obj_bone_system_.is_cool_down_ == true || ui_manager_.obj_bone_system_.is_animation_ == true)
        {
            return;
        }

        if(click_bone_item.is_used == true)
        {
            return;
        }

        // The slot is marked used before the request is sent, so a quick second click sends
        // nothing.
        click_bone_item.is_used = true;


        UseItem(click_bone_item); // InGame의 gGamePlayBoneUp
    }

    //------------------------------------------------------------
    private void UseItem(ItemSlot_GUI _use_item)
    {
        // The request carries no fields set here. The server's bone-up ack names the item, and
        // ProcessPackets picks the effect from it.
        packet.pGamePlayBoneUp packet = new packet.pGamePlayBoneUp();
        NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_BONE_UP, NetworkManager.ToByteArray(packet));
    }

    //-----------------------------------------------------
    private void OnRecvGameTimeWarpAck(ClientSocket client, byte[] buff)
    {
        packet_use_time_warp_ = NetworkManager.ToObject<packet.pGamePlayTimeWarpAck>(buff) as packet.pGamePlayTimeWarpAck;
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayExtraBallAck(ClientSocket client, byte[] buff)
    {
        // Checked before it is stored: ProcessPackets takes the stored packet on the main thread.
        packet.pGamePlayExtraBallAck ack = NetworkManager.ToObject<packet.pGamePlayExtraBallAck>(buff) as packet.pGamePlayExtraBallAck;
        if (ack.ret == false)
        {
            ErrorHandler.LogError("OnRecvGamePlayExtraBallAck", ack.err);
            return;
        }
        packet_extra_ball_ack = ack;
    }

    //-----------------------------------------------------
    private void OnRecvGamePlayStartItemAck(ClientSocket client, byte[] buff)
    {
        packet_start_item_ = NetworkManager.ToObject<packet.pGamePlayStartItemAck>(buff) as packet.pGamePlayStartItemAck;
        // Only a failure has an effect here: auto daub and highlight are turned off. The ack is
        // not kept.
        if (packet_start_item_.ret == false)
        {
            ErrorHandler.LogError("OnRecvGamePlayStartItemAck", packet_start_item_.err);
            is_auto_daub_on_ = false;
            is_highlight_on_ = false;
        }

        packet_start_item_ = null;
    }

    private void OnRecvGamePlayBoneUpAck(ClientSocket client, byte[] buff)
    {
        // Checked before it is stored: ProcessPackets takes the stored packet on the main thread.
        packet.pGamePlayBoneUpAck ack = NetworkManager.ToObject<packet.pGamePlayBoneUpAck>(buff) as packet.pGamePlayBoneUpAck;
        if (ack.ret == false)
        {
            ErrorHandler.LogError("OnRecvGamePlayBoneUpAck", ack.err);

            return;
        }
        packet_bone_up_ = ack;
    }

    //------------------------------------------------------------    
    private void OnClickBuyCard(GameObject _object)
    {
        ui_manager_.Panel_Buy_Card.GetComponent<BuyCard_GUI>().DestroyAnims();
        
        //카드 구매.. 코인처리 티켓처리
        SoundManager.Instance.Play("select_bingo_card_count", 0.3f);

        // The count comes from the last character of the button name. A name ending in anything
        // else keeps the previous count.
        if (_object.name.EndsWith("1"))
        {
            pucharsed_card_count_ = 1;
        }
        else if (_object.name.EndsWith("2"))
        {
            pucharsed_card_count_ = 2;
        }
        else if (_object.name.EndsWith("3"))
        {
            pucharsed_card_count_ = 3;
        }
        else if (_object.name.EndsWith("4"))
        {
            pucharsed_card_count_ = 4;
        }

        BuyCard_GUI script = ui_manager_.Panel_Buy_Card.GetComponent<BuyCard_GUI>();

        // Price is count × single-card price × bet. For example, 3 cards at a card price of 10
        // with a bet of 2 cost 60 tickets.
        uint price = (uint)pucharsed_card_count_ * script.card_price_1_ * script.bet_value_;
        bet_value_ = script.bet_value_;

        // When the displayed tickets are short, an alert is shown, the count is reset to 0 and no
        // request is sent.
        if (ui_manager_.Panel_BeforeGame_UI.ticket_ < price)
        {
            // need ticket_!
            GameObject alert = UnityEngine.GameObject.Instantiate(UnityEngine.Resources.Load("Prefab/ui_need_coin_or_ticket") as GameObject) as GameObject;
            alert.transform.parent = GameObject.Find("UI Root").transform;
            alert.transform.localScale = new Vector3(1f, 1f, 1f);
            alert.GetComponent<AlertInLobby_GUI>().obj_description_.text = "티켓이 부족합니다.\n아이템샵으로 이동하여 구매해주세요!";

            pucharsed_card_count_ = 0;
            return;
        }

        // The displayed ticket count is animated down and lowered locally before the server
        // answers.
        ui_manager_.Panel_BeforeGame_UI.obj_ticket_label_.GetComponent<TweenNumberCounting>().SetText(ui_manager_.Panel_BeforeGame_UI.ticket_, ui_manager_.Panel_BeforeGame_UI.ticket_ - (int)price);
        ui_manager_.Panel_BeforeGame_UI.ticket_ -= (int)price;

        packet.pGamePlayBuyCard packet = new packet.pGamePlayBuyCard();
        packet.number_of_cards = (uint)pucharsed_card_count_;
        packet.betting = bet_value_;

        NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_BUY_CARD, NetworkManager.ToByteArray(packet));
    }
    
    //------------------------------------------------------------
    private void OnRecvGamePlayRefundCardAck(ClientSocket client, byte[] buff)
    {
        // The ack is stored before the card checks, so ProcessPackets calls OnRefundCard even when
        // card_ is null.
        packet_refund_card_ = NetworkManager.ToObject<packet.pGamePlayRefundCardAck>(buff) as packet.pGamePlayRefundCardAck;

        // 이상한 값이 잡히는 경우가 있어서 방어함.
        if (card_ == null)
        {
            return;
        }

        // Cards are cleared one by one. At the first null entry the method returns, leaving card_
        // and is_buy_card_ as they were.
        for (int i = 0; i < pucharsed_card_count_; ++i)
        {
            if (card_[i] == null)
            {
                return;
            }

            card_[i] = null;
        }
        card_ = null;

        is_buy_card_ = false;
    }

    //------------------------------------------------------------
    private void OnRecvGamePlayProgressPush(ClientSocket client, byte[] buff)
    {
        packet.pGamePlayProgressPush packet = NetworkManager.ToObject<packet.pGamePlayProgressPush>(buff) as packet.pGamePlayProgressPush;
        // Progress pushes count toward bingo_push_count_ too, so a player without cards reaches
        // left_ball_count through either kind of push.
        packet_progress_pushs.Enqueue(packet);

        bingo_push_count_ += 1;
    }

    //------------------------------------------------------------
    private void OnClick(GameObject obj)
    {
        NumberInCard number_in_card = obj.GetComponent<NumberInCard>();
        // A cell that is already daubed ignores the tap.
        if (number_in_card.isDaubed())
        {
            return;
        }

        number_in_card.Select();

        // Every tap selects the cell, so ProcessPushBall daubs it when its ball comes later. If
        // the ball has already been called, the cell is marked at once and a single daub request
        // is sent for the daub ack to confirm.
        if (pick_up_ball_[number_in_card.number_])
        {
            number_in_card.TempDaub();

            packet.pGamePlayDaub packet = new packet.pGamePlayDaub();
            packet.no.Add(number_in_card.number_);
            packet.card_idx.Add(number_in_card.viewer_.target_card_.index_);

            NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_DAUB, NetworkManager.ToByteArray(packet));
        }
    }

    //------------------------------------------------------------
    private void OnButtonBuyBoneItem()
    {
        // Only opens the purchase alert; no purchase request is sent from here.
        GameObject alert = UnityEngine.GameObject.Instantiate(UnityEngine.Resources.Load("Prefab/ui_alert_buy_item") as GameObject) as GameObject;
        alert.transform.parent = GameObject.Find("UI Root").transform;
        alert.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    private void RefundCard()
    {
        // The refund-ack handler is registered right before the request, so the reply reaches
        // OnRecvGamePlayRefundCardAck.
        BingoManager.game_room.SetRecvDelegate(ePacketType.BINGO_PACKET_GAME_PLAY_REFUND_CARD_ACK, OnRecvGamePlayRefundCardAck);
        packet.pGamePlayRefundCard packet = new packet.pGamePlayRefundCard();

        NetworkManager.Send(BingoManager.game_room, ePacketType.BINGO_PACKET_GAME_PLAY_REFUND_CARD, NetworkManager.ToByteArray(packet));
    }

    //-------------------------------------------------
    IEnumerator UseRandomBall(packet.pGamePlayBoneUpAck _bone_up)
    {
        // The cool-down starts before the effect, and the ack's daubs are applied to the cards and
        // viewers only after the effect coroutine finishes.
        ui_manager_.StartDelay(cool_time_);     // cool down start

        eInGameEffectType effect_type = eInGameEffectType.NONE;

        switch(_bone_up.item)
        {
            case packet.BoneItemType.RANDOM_ONE:
                effect_type = eInGameEffectType.RANDOMBALL_1;
                break;
            case packet.BoneItemType.RANDOM_TWO:
                effect_type = eInGameEffectType.RANDOMBALL_2;
                break;
            case packet.BoneItemType.RANDOM_THREE:
                effect_type = eInGameEffectType.RANDOMBALL_3;
                break;
        }

        // 이펙트 먼저 보여주고
        yield return StartCoroutine(ui_manager_.obj_in_game_effect_.Play(effect_type));

        // Every number in every entry is daubed, both on the card model and on its viewer as a
        // random-ball daub.
        for(int daub_idx = 0; daub_idx < _bone_up.daubs.Count; daub_idx++)
        {
            uint idx = _bone_up.daubs[daub_idx].card_idx;
            
            foreach (uint no in _bone_up.daubs[daub_idx].no)
            {
                
                card_[idx].Daub(no);
                ui_manager_.card_viewer_[idx].DaubByPacket(no, eDaubType.RANDOM_BALL);
            }
        }
    }

    //-------------------------------------------------
    // 서버에서 행과열을 지정해줬다면 1열, 3이라고 패킷이 온다고 가정하도록 하자. 순서대로 보여줄 수 있도록.. packet._Daubs[daub_idx].no라고 보면 되나?
    IEnumerator UseBombs(packet.pGamePlayBoneUpAck _bone_up)
    {
        // Same order as the random ball: cool-down, effect, then the cells.
        ui_manager_.StartDelay(cool_time_);     // cool down start

        eInGameEffectType effect_type = eInGameEffectType.NONE;

        switch (_bone_up.item)
        {
            case packet.BoneItemType.BOMB_A:
                effect_type = eInGameEffectType.FIXBALL_BOMB;
                break;
            case packet.BoneItemType.BOMB_X:
                effect_type = eInGameEffectType.X_BOMB;
                break;
            case packet.BoneItemType.BOMB_P:
                effect_type = eInGameEffectType.PLUS_BOMB;
                break;
        }

        // 이펙트 먼저 보여주고
        yield return StartCoroutine(ui_manager_.obj_in_game_effect_.Play(effect_type));

        // Each entry's first number and the bomb type go to MakeCellBomb on that card's viewer;
        // card_ itself is not daubed here.
        for (int daub_idx = 0; daub_idx < _bone_up.daubs.Count; daub_idx++)
        {
            //먼저 봄을 터트릴 row/col을 가져오고
            ui_manager_.card_viewer_[_bone_up.daubs[daub_idx].card_idx].MakeCellBomb(_bone_up.item, _bone_up.daubs[daub_idx].no[0]);

            //alert! 현재는 daubs[daub_idx].no가 1개만 날아온단 생각으로 짜여져 있습니다..
            
        }
    }

    /// <summary>
    /// Same order as the other bone items: the cool-down starts, the item's effect plays to its
    /// end, and then each entry's first number and the item type go to MakeCellItem on that card's
    /// viewer.
    /// </summary>
    IEnumerator UseInsertedItem(packet.pGamePlayBoneUpAck _bone_up)
    {
        ui_manager_.StartDelay(cool_time_);     // cool down start

        eInGameEffectType effect_type = eInGameEffectType.NONE;

        switch (_bone_up.item)
        {
            //INSTANT_BINGO,XP_UP,COIN_UP
            case packet.BoneItemType.INSTANT:
                effect_type = eInGameEffectType.INSTANT_BINGO;
                break;
            case packet.BoneItemType.DOUBLE_XP:
                effect_type = eInGameEffectType.XP2;
                break;
            case packet.BoneItemType.DOUBLE_COIN:
                effect_type = eInGameEffectType.COIN2;
                break;
        }

        // 이펙트 먼저 보여주고
        yield return StartCoroutine(ui_manager_.obj_in_game_effect_.Play(effect_type));

        for (int daub_idx = 0; daub_idx < _bone_up.daubs.Count; daub_idx++)
        {
            ui_manager_.card_viewer_[_bone_up.daubs[daub_idx].card_idx].MakeCellItem(_bone_up.item, _bone_up.daubs[daub_idx].no[0]);
        }
    }
  
}
