/*
 * Swaps a sprite to the next bingo-pattern image about once a second, choosing the images by game
 * type.
 */
using UnityEngine;
using packet;

public class BingoRuleSprites_GUI : MonoBehaviour 
{
    public UISprite obj_sprite_;
    public float timer_ = 0.0f;
    public int count_ = 0;
    public GameType game_type_ = GameType.GAME_MAIN;	// Normal

    void Start()
    {
        timer_ = Time.deltaTime;
    }

    void Update()
    {
        timer_ = timer_ + Time.deltaTime;

        // Normal games step count_ through 1 to 13 and then wrap to 1; since count_ starts at 0,
        // the first name shown is bingo_way1. Double games alternate between 14 and 15. Any other
        // type keeps reassigning the same name.
        if (timer_ > 1.0f)
        {
            if (game_type_ == GameType.GAME_MAIN)	// Normal
            {
                count_++;
                if (count_ >= 14)
                {
                    count_ = 1;
                }
            }
            else if (game_type_ == GameType.TYPE_GAME_DOUBLE )	// Double
            {
                if (count_ != 14)
                {
                    count_ = 14;
                }
                else
                {
                    count_ = 15;
                }
            }

            obj_sprite_.spriteName = "bingo_way" + count_;

            timer_ = 0.0f;
        }
    }
}
