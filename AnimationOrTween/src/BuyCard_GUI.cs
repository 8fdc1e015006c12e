/*
 * Runs the card-purchase panel. It reads the current room's four card prices and shows each one
 * multiplied by a bet that arrow buttons move between 1 and the manager's maximum. Free rooms show
 * FREE instead of prices, and unlimited rooms gray out and disable both arrows, so the bet stays
 * at its starting value. Every bet change also plays a coin animation that removes itself when its
 * first clip ends, and DestroyAnims clears any animations still running.
 */
using UnityEngine;
using System.Collections;
using packet;

public class BuyCard_GUI : MonoBehaviour 
{
	public UILabel obj_card_price_1_;
	public UILabel obj_card_price_2_;
	public UILabel obj_card_price_3_;
	public UILabel obj_card_price_4_;

    public UILabel obj_bet_x_;

    public UISprite obj_button_bet_high_;
    public UISprite obj_button_bet_low_;

    public GameObject pref_bet_coin_anim_;

	public uint card_price_1_;
	public uint card_price_2_;
	public uint card_price_3_;
	public uint card_price_4_;

    /// <summary>
    /// This multiplier is applied to every shown price, and the arrow handler keeps it within 1 to
    /// BingoManager.max_bet_value_.
    /// </summary>
    public uint bet_value_ = 1;

	void Start ()
    {
        obj_bet_x_.text = "x " + bet_value_;

        GameData_Room room_data = GameDataManager.GetRoomData(BingoManager.current_room_id_);

        card_price_1_ = room_data.card_price_1_;
        card_price_2_ = room_data.card_price_2_;
        card_price_3_ = room_data.card_price_3_;
        card_price_4_ = room_data.card_price_4_;

        // Only the room types listed here get numeric prices. A type that matches neither branch
        // leaves the price labels as they were.
        if (BingoManager.current_room_type_ == GameType.GAME_MAIN		// Normal //
            || BingoManager.current_room_type_ == GameType.TYPE_GAME_DOUBLE		// Double
            || BingoManager.current_room_type_ == GameType.TYPE_GAME_UNLIMITED //unlimited
            || BingoManager.current_room_type_ == GameType.TYPE_GAME_UNLIMITED_DOUBLE)
        {
            RefreshCardPrice();
        }
        else if (BingoManager.current_room_type_ == GameType.TYPE_GAME_BIG)	    // FREE
        {
            obj_card_price_1_.text = "FREE";
            obj_card_price_2_.text = "FREE";
            obj_card_price_3_.text = "FREE";
            obj_card_price_4_.text = "FREE";
        }

        if (BingoManager.current_room_type_ == GameType.TYPE_GAME_UNLIMITED //unlimited
            || BingoManager.current_room_type_ == GameType.TYPE_GAME_UNLIMITED_DOUBLE)
        {
            obj_button_bet_high_.spriteName = "bet_arrow_top_gray";
            obj_button_bet_low_.spriteName = "bet_arrow_bottom_gray";
            obj_button_bet_high_.GetComponent<UIButtonMessage>().enabled = false;
            obj_button_bet_low_.GetComponent<UIButtonMessage>().enabled = false;
        }
    }

    /// <summary>
    /// Receives the pressed arrow, which is told apart from the other arrow only by matching the
    /// high arrow's object name. Any other object counts as a decrease.
    /// </summary>
    void OnChangeBetValue(GameObject _obj_button)
    {
        StartCoroutine(CoinAnimation());

        if (_obj_button.name == obj_button_bet_high_.name)
        {
            bet_value_++;

            // Reaching the maximum clamps the bet and grays the up arrow, and any increase makes
            // the down arrow usable again. With a maximum of 5, going from 4 to 5 grays the up
            // arrow.
            if (bet_value_ >= BingoManager.max_bet_value_)
            {
                bet_value_ = BingoManager.max_bet_value_;
                obj_button_bet_high_.spriteName = "bet_arrow_top_gray";
            }

            obj_button_bet_low_.spriteName = "bet_arrow_bottom_green";
        }
        else
        {
            bet_value_--;

            // Going down from 1 gives 0, which is caught here and clamped back to 1; this also
            // grays the down arrow.
            if (bet_value_ <= 1)
            {
                bet_value_ = 1;
                obj_button_bet_low_.spriteName = "bet_arrow_bottom_gray";
            }

            obj_button_bet_high_.spriteName = "bet_arrow_top_green";
        }

        obj_bet_x_.text = "x " + bet_value_;

        RefreshCardPrice();
    }

    IEnumerator CoinAnimation()
    {
        GameObject anim = Instantiate(pref_bet_coin_anim_) as GameObject;
        anim.name = "pref_bet_coin_ani";
        anim.transform.parent = transform;
        anim.transform.localScale = new Vector2(1, 1);
        anim.transform.localPosition = new Vector2(0, -140);

        anim.GetComponent<SmoothMoves.BoneAnimation>().Play();

        // The instance lives for the length of its first clip and is then destroyed.
        yield return new WaitForSeconds(anim.GetComponent<SmoothMoves.BoneAnimation>()[0].length);

        Destroy(anim.gameObject);
    }

    public void OnRefresh()
    {
        // Recomputes both arrow sprites from the current bet alone. At the maximum only the down
        // arrow is green, at 1 only the up arrow is green, and otherwise both are green.
        if(bet_value_ + 1 > BingoManager.max_bet_value_)
        {
            obj_button_bet_high_.spriteName = "bet_arrow_top_gray";
            obj_button_bet_low_.spriteName = "bet_arrow_bottom_green";
        }
        else if(bet_value_ == 1)
        {
            obj_button_bet_high_.spriteName = "bet_arrow_top_green";
            obj_button_bet_low_.spriteName = "bet_arrow_bottom_gray";
        }
        else
        {
            obj_button_bet_high_.spriteName = "bet_arrow_top_green";
            obj_button_bet_low_.spriteName = "bet_arrow_bottom_green";
        }
    }

    public void DestroyAnims()
    {
        SmoothMoves.BoneAnimation[] anim = transform.GetComponentsInChildren<SmoothMoves.BoneAnimation>();
        for(int i=0; i< anim.Length; ++i)
        {
            Destroy(anim[i].gameObject);
        }
    }

    private void RefreshCardPrice()
    {
        // Each label shows the base price times the bet, so a base of 10 at bet 3 reads 30.
        obj_card_price_1_.text = (card_price_1_ * bet_value_).ToString();
        obj_card_price_3_.text = (card_price_3_ * bet_value_).ToString();
        obj_card_price_4_.text = (card_price_4_ * bet_value_).ToString();
        obj_card_price_2_.text = (card_price_2_ * bet_value_).ToString();
    }
}
