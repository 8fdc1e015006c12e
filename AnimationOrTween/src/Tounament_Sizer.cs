/*
 * Shrinks the tournament screen once at Start by a factor chosen from the screen's width-to-height
 * ratio: 0.7 up to 1.34, 0.85 up to 1.51 and 0.9 below 1.72; wider screens are left unchanged. The
 * game menu, round result and leader sprites are scaled by that factor. The x positions of the
 * round result and leader board are multiplied by it, pulling them toward the center. For example,
 * on a 4:3 screen a round result at x = 400 moves to 280, while its y stays the same.
 */
using UnityEngine;

public class Tounament_Sizer : MonoBehaviour
{
    public Transform obj_leader_board_;
    public Transform obj_leader_sprites_;
    public Transform obj_round_result_;
    public Transform obj_game_menu_;

    void Start()
    {
        float fRatio = ((float)Screen.width / (float)Screen.height);
        if (fRatio <= 1.34f) // 4:3 tablet size
        {
            float fScale = 0.70f;

            obj_game_menu_.localScale = new Vector3(fScale, fScale, 1.0f);
            // The x position is multiplied by the current value, so the move depends on the
            // authored position and would compound if run twice.
            obj_round_result_.localPosition = new Vector2(obj_round_result_.localPosition.x * fScale, obj_round_result_.localPosition.y);
            obj_round_result_.localScale = new Vector3(fScale, fScale, 1.0f);
            // The leader board itself is only moved; its sprites are scaled through
            // obj_leader_sprites_ instead.
            obj_leader_board_.localPosition = new Vector2(obj_leader_board_.localPosition.x * fScale, obj_leader_board_.localPosition.y);


            obj_leader_sprites_.localScale = new Vector3(fScale, fScale, 1.0f);
            obj_leader_sprites_.localScale = new Vector3(fScale, fScale, 1.0f);

        }
        else if (fRatio <= 1.51f)
        {
            float fScale = 0.85f;

            obj_game_menu_.localScale = new Vector3(fScale, fScale, 1.0f);
            obj_round_result_.localPosition = new Vector2(obj_round_result_.localPosition.x * fScale, obj_round_result_.localPosition.y);
            obj_round_result_.localScale = new Vector3(fScale, fScale, 1.0f);
            obj_leader_board_.localPosition = new Vector2(obj_leader_board_.localPosition.x * fScale, obj_leader_board_.localPosition.y);

            obj_leader_sprites_.localScale = new Vector3(fScale, fScale, 1.0f);
            obj_leader_sprites_.localScale = new Vector3(fScale, fScale, 1.0f);
        }
        else if (fRatio < 1.72f) // 16:9
        {
            float fScale = 0.9f;

            obj_game_menu_.localScale = new Vector3(fScale, fScale, 1.0f);
            obj_round_result_.localPosition = new Vector2(obj_round_result_.localPosition.x * fScale, obj_round_result_.localPosition.y);
            obj_round_result_.localScale = new Vector3(fScale, fScale, 1.0f);
            obj_leader_board_.localPosition = new Vector2(obj_leader_board_.localPosition.x * fScale, obj_leader_board_.localPosition.y);

            obj_leader_sprites_.localScale = new Vector3(fScale, fScale, 1.0f);
            obj_leader_sprites_.localScale = new Vector3(fScale, fScale, 1.0f);
        }
    }

    void Update()
    {

    }

}
