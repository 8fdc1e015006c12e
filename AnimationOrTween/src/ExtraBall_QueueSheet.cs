using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Plays the extra-ball reveal: shows the three bought balls on the rail, daubs matching numbers
/// card by card, marks each unresolved card as extra bingo or bad bingo, then opens the summary.
/// </summary>
public class ExtraBall_QueueSheet : MonoBehaviour {
    public RoomController   room_controller_;
    public RoomUIManager_GUI ui_manager_;
    public CardViewers_GUI obj_card_viewer_;
    public BallRail_GUI     obj_ball_rail_;
    public UIPanel          obj_ball_rail_grid_;
    public GameObject       obj_panel_gaming_;
    public GameObject       obj_panel_extra_ball_;
    public GameObject       obj_block_touch_;

    private bool                    is_play_        = false;
    private List<System.UInt32>     numbers_        = new List<System.UInt32>();
    private List<System.UInt32>     bingos_         = new List<System.UInt32>();

    public void StartAction(packet.pGamePlayExtraBallAck _packet) {
        numbers_.Clear();
        bingos_.Clear();
        // The packet's lists replace the cleared ones, so the Clear calls only empty the previous
        // lists; later reads see the packet's own lists.
        numbers_    = _packet.number;
        bingos_     = _packet.bingo_card;
        // While a reveal is running, a new packet only swaps the data the running coroutine reads;
        // no second coroutine starts.
        if (is_play_) return;
        StartCoroutine(Action());
    }

    private IEnumerator Action() {
        obj_block_touch_.SetActive(true);
        obj_ball_rail_.SetColor(false);
        obj_ball_rail_grid_.depth = 11;
        // The view shows two cards at a time; with more than two it is scrolled up so cards 0 and
        // 1 are visible for the first pass.
        if (room_controller_.pucharsed_card_count_ > 2) {
            obj_card_viewer_.OnButtonScrollCardViewUp();
        }
        yield return StartCoroutine(obj_ball_rail_.ClearAnimation());
        obj_ball_rail_.SetColor(true);
        obj_ball_rail_grid_.depth = 6;
        // Reads exactly indices 0 to 2, so the packet must carry at least three numbers or this
        // throws and the reveal stops with touch still blocked.
        obj_ball_rail_.AddItem(numbers_[0]);
        obj_ball_rail_.AddItem(numbers_[1]);
        obj_ball_rail_.AddItem(numbers_[2]);
        yield return new WaitForSeconds(1.0f);
        // no daub check
        bool            effect_delay = false;
        // First pass covers only the visible cards: index 0, plus index 1 when two or more cards
        // were bought.
        for (int i = 0; i < (room_controller_.pucharsed_card_count_ >= 2 ? 2 : 1); i++) {
            if (ui_manager_.card_viewer_[i].hasNumber(numbers_[0])) {
                ui_manager_.card_viewer_[i].DaubByPacket(numbers_[0], eDaubType.FIX_BALL);
                effect_delay = true;
            }
        }
        // The 0.2 s pause only happens when some card was daubed, so a ball that hits nothing adds
        // no wait.
        if (effect_delay) {
            yield return new WaitForSeconds(0.2f);
        }
        effect_delay = false;
        for (int i = 0; i < (room_controller_.pucharsed_card_count_ >= 2 ? 2 : 1); i++) {
            if (ui_manager_.card_viewer_[i].hasNumber(numbers_[1])) {
                ui_manager_.card_viewer_[i].DaubByPacket(numbers_[1], eDaubType.FIX_BALL);
                effect_delay = true;
            }
        }
        if (effect_delay) {
            yield return new WaitForSeconds(0.2f);
        }
        effect_delay = false;
        for (int i = 0; i < (room_controller_.pucharsed_card_count_ >= 2 ? 2 : 1); i++) {
            if (ui_manager_.card_viewer_[i].hasNumber(numbers_[2])) {
                ui_manager_.card_viewer_[i].DaubByPacket(numbers_[2], eDaubType.FIX_BALL);
                effect_delay = true;
            }
        }
        if (effect_delay) {
            yield return new WaitForSeconds(0.2f);
        }
        effect_delay        = false;
        bool sound_bingo    = false;
        for (int i = 0; i < (room_controller_.pucharsed_card_count_ >= 2 ? 2 : 1); i++) {
            bool is_good_bingo = false;
            // Cards already resolved as bingo or bad bingo keep their result and get no second
            // animation.
            if (ui_manager_.card_viewer_[i].target_card_.is_bingo_ || ui_manager_.card_viewer_[i].target_card_.is_bad_bingo_) {
                continue;
            }
            for (int idx = 0; idx < bingos_.Count; idx++) {
                // bingo_card holds card indices as sent by the server; a card listed there is an
                // extra bingo, every other unresolved card becomes a bad bingo.
                if (bingos_[idx] == i) {
                    is_good_bingo   = true;
                    sound_bingo     = true;
                    break;
                }
            }
            if (is_good_bingo) {
                ui_manager_.card_viewer_[i].target_card_.is_extra_bingo_ = true;
            } else {
                ui_manager_.card_viewer_[i].target_card_.is_bad_bingo_   = true;
            }
            StartCoroutine(ui_manager_.card_viewer_[i].AnimatingBingo(is_good_bingo ? BingoCardViewer.eBingoType.EXTRA_BINGO : BingoCardViewer.eBingoType.BAD_BINGO));
        }
        // One result sound per pass: the bingo sound if any card in this pass won, otherwise the
        // bad bingo sound, even when every card was skipped.
        if (sound_bingo) {
            SoundManager.Instance.Play("result_bingo", 0.3f);
        } else {
            SoundManager.Instance.Play("result_bad_bingo", 0.3f);
        }
        yield return new WaitForSeconds(1.5f);
        // other card
        if (room_controller_.pucharsed_card_count_ > 2) {
            obj_card_viewer_.OnButtonScrollCardViewDown();
            // Waits for the scroll down so the remaining cards are on screen before they are
            // daubed.
            yield return new WaitForSeconds(2.0f);
            for (int i = 2; i < room_controller_.pucharsed_card_count_; i++) {
                if (ui_manager_.card_viewer_[i].hasNumber(numbers_[0])) {
                    ui_manager_.card_viewer_[i].DaubByPacket(numbers_[0], eDaubType.FIX_BALL);
                    effect_delay = true;
                }
            }
            if (effect_delay) {
                yield return new WaitForSeconds(0.2f);
            }
            effect_delay = false;
            for (int i = 2; i < room_controller_.pucharsed_card_count_; i++) {
                if (ui_manager_.card_viewer_[i].hasNumber(numbers_[1])) {
                    ui_manager_.card_viewer_[i].DaubByPacket(numbers_[1], eDaubType.FIX_BALL);
                    effect_delay = true;
                }
            }
            if (effect_delay) {
                yield return new WaitForSeconds(0.2f);
            }
            effect_delay = false;
            for (int i = 2; i < room_controller_.pucharsed_card_count_; i++) {
                if (ui_manager_.card_viewer_[i].hasNumber(numbers_[2])) {
                    ui_manager_.card_viewer_[i].DaubByPacket(numbers_[2], eDaubType.FIX_BALL);
                    effect_delay = true;
                }
            }
            if (effect_delay) {
                yield return new WaitForSeconds(1.0f);
            }
            effect_delay        = false;
            sound_bingo         = false;
            for (int i = 2; i < room_controller_.pucharsed_card_count_; i++) {
                bool is_good_bingo = false;
                if (ui_manager_.card_viewer_[i].target_card_.is_bingo_ || ui_manager_.card_viewer_[i].target_card_.is_bad_bingo_) {
                    continue;
                }
                for (int idx = 0; idx < bingos_.Count; idx++) {
                    if (bingos_[idx] == i) {
                        is_good_bingo   = true;
                        sound_bingo     = true;
                        break;
                    }
                }
                if (is_good_bingo) {
                    ui_manager_.card_viewer_[i].target_card_.is_extra_bingo_ = true;
                } else {
                    ui_manager_.card_viewer_[i].target_card_.is_bad_bingo_   = true;
                }
                StartCoroutine(ui_manager_.card_viewer_[i].AnimatingBingo(is_good_bingo ? BingoCardViewer.eBingoType.EXTRA_BINGO : BingoCardViewer.eBingoType.BAD_BINGO));
            }
            if (sound_bingo) {
                SoundManager.Instance.Play("result_bingo", 0.3f);
            } else {
                SoundManager.Instance.Play("result_bad_bingo", 0.3f);
            }
        }
        yield return new WaitForSeconds(1.5f);
        // summary
        obj_block_touch_.SetActive(false);
        ui_manager_.obj_game_summary_.Show();
        SoundManager.Instance.Play("on_summary", 0.3f);
    }

}
