/*
 * Fakes a spinning slot reel of four cells. While StartWheel has it spinning, Update advances a
 * timer at speed_ per second. Each time the timer passes 1, Update jolts the reel to a random
 * height and gives every cell a random blurred symbol. EndWheel stops the spin, puts the reel back
 * at height 0, shows each cell's own sprite again and picks a sharp symbol for each cell.
 */
using UnityEngine;

public class Cell_In_Slots_GUI : MonoBehaviour 
{
	public GameObject[]	objs_cells;
    public bool is_wheel_;
    /// <summary>
    /// This timer keeps growing while the reel is not spinning, so the first spin tick after
    /// StartWheel can come on the very next frame.
    /// </summary>
    float additive_time_;

    public float speed_ = 1.0f;

	void Update ()
    {
        // With speed_ at 10, the timer passes 1 after about 0.1 s, so the reel changes about ten
        // times a second.
        additive_time_ += speed_ * Time.deltaTime;

        if(is_wheel_ == true && additive_time_ > 1.0f)
        {
            additive_time_ = 0.0f;
            // The integer overload excludes its maximum, so the offset is 0 to 49 and the symbol
            // index below is 0 to 8, matching the nine cases.
            int gap = Random.Range(0, 50);
            transform.localPosition = new Vector3(transform.localPosition.x, gap, 0.0f);

            // objs_cells needs at least four entries, each with a child that holds a UISprite
            // showing the symbol.
            for(int i=0; i<4; ++i)
            {
                UISprite sprite = objs_cells[i].transform.GetChild(0).GetComponent<UISprite>();

                int number = Random.Range(0, 9);
                switch(number)
                {
                    case 0:
                        sprite.spriteName = "slot_coin1_blur";
                        break;
                    case 1:
                        sprite.spriteName = "slot_coin2_blur";
                        break;
                    case 2:
                        sprite.spriteName = "slot_coin3_blur";
                        break;
                    case 3:
                        sprite.spriteName = "slot_ticket1_blur";
                        break;
                    case 4:
                        sprite.spriteName = "slot_ticket2_blur";
                        break;
                    case 5:
                        sprite.spriteName = "slot_ticket3_blur";
                        break;
                    case 6:
                        sprite.spriteName = "slot_sunny_blur";
                        break;
                    case 7:
                        sprite.spriteName = "slot_numbers_blur";
                        break;
                    case 8:
                        sprite.spriteName = "slot_alex_blur";
                        break;
                }

                // Resizes the sprite to the chosen image's own size, since symbol images may
                // differ in size.
                sprite.MakePixelPerfect();
            }
		}
	}

    public void StartWheel()
    {
        is_wheel_ = true;

        for(int i=0; i<4; ++i)
        {
            // Only each cell's own sprite is hidden; the child symbol sprite stays visible while
            // the reel spins.
            UISprite sprite = objs_cells[i].GetComponent<UISprite>();
            sprite.enabled = false;
        }
    }

    public void EndWheel()
    {
        is_wheel_ = false;

        transform.localPosition = new Vector3(transform.localPosition.x, 0.0f, 0.0f);

        for (int i = 0; i < 4; ++i)
        {
            UISprite cell_sprite = objs_cells[i].GetComponent<UISprite>();
            cell_sprite.enabled = true;

            UISprite sprite = cell_sprite.transform.GetChild(0).GetComponent<UISprite>();

            int number = Random.Range(0, 9);
            switch (number)
            {
                case 0:
                    sprite.spriteName = "slot_coin1";
                    break;
                case 1:
                    sprite.spriteName = "slot_coin2";
                    break;
                case 2:
                    sprite.spriteName = "slot_coin3";
                    break;
                case 3:
                    sprite.spriteName = "slot_ticket1";
                    break;
                case 4:
                    sprite.spriteName = "slot_ticket2";
                    break;
                case 5:
                    sprite.spriteName = "slot_ticket3";
                    break;
                case 6:
                    sprite.spriteName = "slot_sunny";
                    break;
                case 7:
                    sprite.spriteName = "slot_numbers";
                    break;
                case 8:
                    sprite.spriteName = "slot_alex";
                    break;
            }

            sprite.MakePixelPerfect();
        }
    }
}
