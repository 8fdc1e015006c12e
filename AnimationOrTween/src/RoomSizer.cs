/*
 * Adjusts the in-room UI once at Start to fit the screen's width-to-height ratio. It picks one of
 * three layouts, each setting scales, positions, popup tween end scales and clip regions. Ratios
 * up to 1.34 (4:3, such as 1024x768 = 1.333) shrink the most. Ratios up to 1.51 (such as 960x640 =
 * 1.5) shrink less, and ratios below 1.7 (such as 1280x800 = 1.6) only move elements. Wider
 * screens, such as 1920x1080 = 1.78, keep the scene's layout unchanged. Resolution changes after
 * Start are not applied again.
 */
using UnityEngine;

/// <summary>
/// Each transform that the chosen branch touches must be assigned, or Start throws
/// NullReferenceException partway and leaves the layout half-adjusted.
/// </summary>
public class RoomSizer : MonoBehaviour
{
    // for tablet size
    public Transform trans_gaming_;
    public Transform trans_effect_;

    public Transform trans_default_ui_;
    public Transform trans_ready_;
    public Transform trans_result_;
    public Transform trans_buy_card_;
    public Transform trans_select_item_;
    public Transform trans_top_info_;
    public Transform trans_user_profile_;
    public Transform trans_coin_;
    public Transform trans_ticket_;
    public Transform trans_before_left_;
    public Transform trans_before_right_;
    public Transform trans_ball_rail;
    public Transform trans_arrow_;
    public Transform trans_ranking_;
    public Transform trans_card_panel_;
    public Transform trans_card_pivot_;
    public Transform trans_bingo_card_;
    public Transform trans_menu_in_game_;
    public Transform trans_numbers_;
    public Transform trans_item_slot_3_;

    void Start()
    {
        // Both casts are needed; integer division would turn 1024/768 into 1 and send every
        // landscape screen to the first branch.
        float fRatio = ((float)Screen.width / (float)Screen.height);

        if (fRatio <= 1.34f) // 4:3 tablet size
        {
            // 수평 포지션 정렬
            trans_user_profile_.localScale = new Vector3(0.9f, 0.9f, 1.0f);
            trans_coin_.localScale = new Vector3(0.9f, 0.9f, 1.0f);
            trans_ticket_.localScale = new Vector3(0.9f, 0.9f, 1.0f);

            // These three moves are relative to the current positions (profile +110, coin +20,
            // ticket -110), pulling the top bar inward. They only work because Start runs once;
            // the other branches set absolute positions instead.
            trans_user_profile_.localPosition = new Vector2(trans_user_profile_.localPosition.x + 110.0f, trans_user_profile_.localPosition.y);
            trans_coin_.localPosition = new Vector2(trans_coin_.localPosition.x + 20.0f, trans_coin_.localPosition.y);
            trans_ticket_.localPosition = new Vector2(trans_ticket_.localPosition.x - 110.0f, trans_ticket_.localPosition.y);

            trans_before_left_.localScale = new Vector3(0.85f, 0.85f, 1.0f);
            trans_before_right_.localScale = new Vector3(0.85f, 0.85f, 1.0f);



            // The fixed y of -177 and x of ±380 place the side panels lower and closer together
            // than the 1.51 layout, which uses ±427 and -154.
            trans_before_left_.localPosition = new Vector2(-380.0f, -177.0f);
            trans_before_right_.localPosition = new Vector2(380.0f, -177.0f);
            trans_buy_card_.localScale = new Vector3(0.85f, 0.85f, 1.0f);
            trans_buy_card_.localPosition = new Vector2(0.0f, -56.0f);
            // The popup's TweenScale target is overwritten so its show animation ends at the
            // reduced 0.85 scale and does not jump back to the authored scale.
            trans_buy_card_.GetComponent<TweenScale>().to = new Vector3(0.85f, 0.85f, 1.0f);
            trans_select_item_.localScale = new Vector3(0.85f, 0.85f, 1.0f);
            trans_select_item_.localPosition = new Vector2(0.0f, -56.0f);
            trans_select_item_.GetComponent<TweenScale>().to = new Vector3(0.85f, 0.85f, 1.0f);
            trans_ready_.localScale = new Vector3(0.85f, 0.85f, 1.0f);
            trans_ready_.localPosition = new Vector2(0.0f, -56.0f);
            trans_ready_.GetComponent<TweenScale>().to = new Vector3(0.85f, 0.85f, 1.0f);
            trans_menu_in_game_.localScale = new Vector3(0.85f, 0.85f, 1.0f);
            trans_menu_in_game_.localPosition = new Vector2(-367.0f, 234.0f);


            trans_numbers_.localScale = new Vector3(0.8f, 0.8f, 1.0f);
            trans_numbers_.localPosition = new Vector2(440.0f, 280.0f);



            //world space
            for (int i = 0; i < trans_ball_rail.childCount; ++i)  //children loop
            {
                Transform child = trans_ball_rail.GetChild(i);

                // A ball-rail child with a UIPanel is a clipped strip: its clip window is resized,
                // it is moved, and each of its own children is scaled to 0.72. Any other child is
                // scaled to 0.85 as a whole.
                if (child.GetComponent<UIPanel>() != null)
                {
                    // panel
                    child.GetComponent<UIPanel>().baseClipRegion = new Vector4(child.GetComponent<UIPanel>().baseClipRegion.x,
                                                                                child.GetComponent<UIPanel>().baseClipRegion.y, 603f, 150.0f);
                    child.GetComponent<UIPanel>().clipOffset = new Vector2(392.0f, 0.0f);
                    child.transform.localPosition = new Vector3(-363.0f, -2.0f, 0.0f);

                    for (int j = 0; j < child.childCount; j++)
                    {
                        child.GetChild(j).localScale = new Vector3(0.72f, 0.72f, 1.0f);
                    }
                }
                else
                {

                    child.transform.localScale = new Vector3(0.85f, 0.85f, 1.0f);
                }
            }

            trans_ball_rail.localPosition = new Vector2(51f, 245f);

            trans_item_slot_3_.localPosition = new Vector2(-388.0f, -287.0f);
            trans_card_pivot_.localScale = new Vector3(0.85f, 0.85f, 1.0f);
            trans_card_panel_.localPosition = new Vector2(-52.0f, -42.0f);

            trans_arrow_.localPosition = new Vector2(-52.0f, 8.0f);

            trans_default_ui_.localPosition = new Vector2(465.0f, -13.0f);

            // The card panel's clip keeps its center but shrinks to 920 by 430, 24 less in height
            // than the 454 used in the 1.51 branch.
            trans_card_panel_.GetComponent<UIPanel>().baseClipRegion = new Vector4(trans_card_panel_.GetComponent<UIPanel>().baseClipRegion.x,
                                                                                    trans_card_panel_.GetComponent<UIPanel>().baseClipRegion.y, 920.0f, 430.0f);
        }
        else if (fRatio <= 1.51f)
        {
            trans_user_profile_.localPosition = new Vector2(-368.15f, -5.7f);
            trans_coin_.localPosition = new Vector2(30.3f, -5.7f);
            trans_ticket_.localPosition = new Vector2(387.9f, -5.7f);



            trans_before_left_.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            trans_before_right_.localScale = new Vector3(0.95f, 0.95f, 1.0f);

            trans_before_left_.localPosition = new Vector2(-427.0f, -154.0f);
            trans_before_right_.localPosition = new Vector2(428.0f, -154.0f);
            trans_buy_card_.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            trans_buy_card_.localPosition = new Vector2(0.0f, -18.0f);
            trans_buy_card_.GetComponent<TweenScale>().to = new Vector3(0.95f, 0.95f, 1.0f);
            trans_select_item_.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            trans_select_item_.localPosition = new Vector2(0.0f, -18.0f);
            trans_select_item_.GetComponent<TweenScale>().to = new Vector3(0.95f, 0.95f, 1.0f);
            trans_ready_.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            trans_ready_.localPosition = new Vector2(0.0f, -18.0f);
            trans_ready_.GetComponent<TweenScale>().to = new Vector3(0.95f, 0.95f, 1.0f);
            trans_menu_in_game_.localScale = new Vector3(0.9f, 0.9f, 1.0f);
            trans_menu_in_game_.localPosition = new Vector2(-417.0f, 234.0f);

            trans_numbers_.localScale = new Vector3(0.9f, 0.9f, 1.0f);
            trans_numbers_.localPosition = new Vector2(504.0f, 280.0f);

            trans_ball_rail.localPosition = new Vector2(60.0f, 247f);
            trans_item_slot_3_.localPosition = new Vector2(-413.0f, -287f);
            trans_card_pivot_.localScale = new Vector3(0.9f, 0.9f, 1.0f);
            trans_card_panel_.localPosition = new Vector2(-13.0f, -39.0f);

            trans_arrow_.localPosition = new Vector2(-11.0f, 3.0f);

            trans_default_ui_.localPosition = new Vector2(524f, 3f);

            trans_card_panel_.GetComponent<UIPanel>().baseClipRegion = new Vector4(trans_card_panel_.GetComponent<UIPanel>().baseClipRegion.x, 
                                                                                    trans_card_panel_.GetComponent<UIPanel>().baseClipRegion.y, 920.0f, 454.0f);
        }
        else if (fRatio < 1.7f)
        {
            trans_user_profile_.localPosition = new Vector2(-416f, -5.7f);
            trans_coin_.localPosition = new Vector2(30.3f, -5.7f);
            trans_ticket_.localPosition = new Vector2(419f, -5.7f);

            trans_before_left_.localPosition = new Vector2(-466f, -154f);
            trans_before_right_.localPosition = new Vector2(465f, -154f);
            trans_menu_in_game_.localScale = new Vector3(0.9f, 0.9f, 1.0f);
            trans_menu_in_game_.localPosition = new Vector2(-470.0f, 234.0f);

            trans_numbers_.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            trans_numbers_.localPosition = new Vector2(504.0f, 280.0f);

            // Works out to x = 17.
            trans_ball_rail.localPosition = new Vector2(-15.0f + 32.0f, 247f);
            trans_card_panel_.localPosition = new Vector2(-13.0f, -39.0f);

            trans_arrow_.localPosition = new Vector2(-11.0f, 3.0f);

            // The default UI goes further right and up (577, 28) than in the narrower layouts,
            // matching the wider screen.
            trans_default_ui_.localPosition = new Vector2(577f, 28f);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
