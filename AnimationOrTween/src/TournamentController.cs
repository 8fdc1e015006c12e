/*
 * Runs the tournament screen. Start registers handlers for the tournament info and result
 * acknowledgements, requests the info and switches to tournament music. The handlers only store
 * the decoded packet, or null when its ret flag is false. Update then applies each stored packet
 * to the leader board, round result, counters and start button, and clears it after a single use.
 * The start and continue buttons record room settings in BingoManager and send a game-play packet.
 */
using UnityEngine;

public class TournamentController : MonoBehaviour {
    public UIPanel obj_now_loading_;
    public LeaderBoard_GUI obj_leader_board_;
    public MyRoundResult_GUI obj_round_result_;
    public WeekResult_GUI obj_week_result_;

    public UILabel obj_left_free_round_count_;
    public UISprite obj_button_game_state_;
    public GameObject obj_notify_final_round_;

    /// <summary>
    /// Blocks a second normal start request. Nothing here resets it, so only one normal start is
    /// sent per scene load.
    /// </summary>
    private bool is_already_push_start_ = false;
    /// <summary>
    /// Hand-off slots between the receive handlers and Update. A non-null value means an
    /// unprocessed acknowledgement; Update sets them back to null.
    /// </summary>
    private packet.gTournamentInfoAck packet_tournament_info_ = null;
    private packet.gTournamentResultAck  packet_tournament_result_ = null;
    public GameObject obj_notify_break_time_;

    void Start() {
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TOURNAMENT_INFO_ACK, OnRecvTournamentInfo);
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TOURNAMENT_RESULT_ACK, OnRecvTournamentResultAck);
        packet.gTournamentInfo packet = new packet.gTournamentInfo();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TOURNAMENT_INFO, NetworkManager.ToByteArray(packet));

        // Below the required level the start button stops sending its message and shows a gray
        // sprite. Later info packets may swap the sprite but never re-enable the button.
        if (BingoManager.player_level_ < LimitLevel.TOURNAMENT_LV) { 
            obj_button_game_state_.GetComponent<UIButtonMessage>().enabled = false;        
            obj_button_game_state_.spriteName = "button_gamestart_gray_level";
        }

        // Calls the fade coroutine directly, so the tournament track starts even when the music
        // toggle is off.
        StartCoroutine(SoundManager.Instance.ChangeBackGroundMusic("bingo_bgm_tournament"));
    }
    
    void OnRecvTournamentInfo (ClientSocket client, byte[] buff) {
        packet_tournament_info_ = NetworkManager.ToObject<packet.gTournamentInfoAck>(buff) as packet.gTournamentInfoAck;
        // A failed acknowledgement is discarded so Update ignores it.
        if (!packet_tournament_info_.ret)
        {
            packet_tournament_info_ = null;
            return;
        }

    }

    void OnRecvTournamentResultAck(ClientSocket client, byte[] buff)
    {
        packet_tournament_result_ = NetworkManager.ToObject<packet.gTournamentResultAck>(buff) as packet.gTournamentResultAck;
        if (!packet_tournament_result_.ret)
        {
            packet_tournament_result_ = null;
            return;
        }
    }

    /// <summary>
    /// Returns true if any rank entry has its self flag set; returns false for an empty list.
    /// </summary>
    bool isContainMyRanking(ref packet.gTournamentInfoAck _packet_tournament_info)
    {
        for (int i=0; i<_packet_tournament_info.ranks.Count; ++i)   {
            if (_packet_tournament_info.ranks[i].self) {
                return true;
            }
        }
        return false;
    }

    void Update() {
        // GetKey reports true on every frame the key is held, not only on the press.
        if (Input.GetKey(KeyCode.Escape)) {
            Application.LoadLevel("lobby");            
        }

        if (packet_tournament_info_ != null) {
            // Current round is 8 minus remaining rounds. For example, 3 remaining gives round 5
            // and 1 remaining gives round 7, the value OnButtonStartGame treats as the final
            // round.
            BingoManager.current_tornament_round_ = 8 - packet_tournament_info_.remaining_rounds;

            obj_leader_board_.InitializeLeaderBoard(ref packet_tournament_info_);
            obj_leader_board_.SetTimer(packet_tournament_info_.remaining_seconds);

            // Break time is applied before the remaining-rounds check. If both apply, the button
            // ends with the "button_completed" sprite, while the break notice stays visible.
            if (packet_tournament_info_.remaining_seconds == 0 ) {
                HaveBreakTime();
            }         

            // The label shows one less than the remaining rounds: 3 shows "2", and 0 shows "0"
            // rather than "-1".
            if (packet_tournament_info_.remaining_rounds > 0){
                obj_left_free_round_count_.text = (packet_tournament_info_.remaining_rounds-1).ToString();
            }else{
                obj_left_free_round_count_.text = packet_tournament_info_.remaining_rounds.ToString();
            }

            obj_round_result_.InitializeMyRoundResult(ref packet_tournament_info_);  

            if (packet_tournament_info_.remaining_rounds <= 0) {
                obj_button_game_state_.GetComponent<UIButtonMessage>().enabled = false;        
                obj_button_game_state_.spriteName = "button_completed";
            } 

            // Requests the weekly result; its acknowledgement arrives later and is shown by the
            // else branch on a following frame.
            if (packet_tournament_info_.weekly_result) {            
                packet.gTournamentResult packet = new packet.gTournamentResult();
                NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TOURNAMENT_RESULT, NetworkManager.ToByteArray(packet));
            }
           
            packet_tournament_info_ = null;
        }
        else if (packet_tournament_result_ != null)
        {
            obj_week_result_.Show(packet_tournament_result_);
            packet_tournament_result_ = null;
        }
    }


    void OnButtonOkayInNotifyBreakTime()
    {
        obj_notify_break_time_.SetActive(false);               
    }

    /// <summary>
    /// Shows the break notice and disables the start button with the break-time sprite; only the
    /// notice can be dismissed again.
    /// </summary>
    public void HaveBreakTime()
    {              
            obj_notify_break_time_.SetActive(true);                  
            obj_button_game_state_.GetComponent<UIButtonMessage>().enabled = false;
            obj_button_game_state_.spriteName = "button_break_time";        
    }
    
    void Refresh()
    {        
    }

    void OnButtonStartGame() {           

        // The final-round check comes before the double-press guard, so each press on round 7
        // reopens the notice instead of starting a game.
        if (BingoManager.current_tornament_round_ == 7) {
            obj_notify_final_round_.SetActive(true);
            return;
        }

        if (is_already_push_start_) return;
        is_already_push_start_ = true;

        // Room type, id, background and music are stored in BingoManager before the play request
        // is sent.
        packet.gGamePlay packet = new packet.gGamePlay();
        packet.type = global::packet.GameType.GAME_TOURNAMENT;
        packet.id = "3001";
        BingoManager.current_room_type_ = packet.type;
        BingoManager.current_room_id_ = packet.id;
        BingoManager.current_room_need_reentry_ = false;
        BingoManager.current_room_background_src_ = "bg_tournament";
        BingoManager.current_room_background_music_src_ = "bingo_bgm_tournament";
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray(packet));            
    }

    void OnButtonBackToLobby() {               
        // Frees assets no longer referenced before loading the lobby scene.
        Resources.UnloadUnusedAssets();
        Application.LoadLevel("lobby");                    
    }


    void OnButtonInNotifyFinalRound(GameObject _obj_button) {
        obj_notify_final_round_.SetActive(false);

        // Only a button with exactly this name sends the extra-round request with id "3002"; any
        // other button just closes the notice. This path does not set is_already_push_start_, so
        // each press sends another request.
        if (_obj_button.name == "3.button_countinue") {
            packet.gGamePlay packet = new packet.gGamePlay();
            packet.type = global::packet.GameType.GAME_TOURNAMENT_EXTRA;
            packet.id = "3002";
            BingoManager.current_room_type_ = packet.type;
            BingoManager.current_room_id_ = packet.id;
            BingoManager.current_room_need_reentry_ = false;
            BingoManager.current_room_background_src_ = "bg_tournament";
            BingoManager.current_room_background_music_src_ = "bingo_bgm_tournament";
            NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray(packet));               
        }                
    }
}
