/*
 * Loops a sprite animation by setting the sprite name to sprite_name_ followed by 1 to
 * frame_count_, 0.1 s apart, then holding frame 1 for delay_ seconds. For example, "spin" with
 * three frames shows spin1, spin2, spin3, then spin1.
 */
using UnityEngine;
using System.Collections;

public class SpriteAnimation_GUI : MonoBehaviour {

    public UISprite obj_animation_sprite_;
    public string sprite_name_;
            
    public int frame_count_;
    public int now_frame_;
    public float delay_;

    IEnumerator Start() {
        while (true)
        {
            for (int i = 1; i <= frame_count_; ++ i)
            {
                obj_animation_sprite_.spriteName = sprite_name_ + i;
                yield return new WaitForSeconds(0.1f);
            }

            obj_animation_sprite_.spriteName = sprite_name_ + 1;
            yield return new WaitForSeconds(delay_);                       
        }
    }
}
