/*
 * Scrolls a pivot of purchased-card viewers vertically between y 0 and a limit that depends on the
 * screen. Each press hides its own button, and the coroutine shows the opposite button once the
 * pivot reaches its bound.
 */
using UnityEngine;
using System.Collections;
using packet;

public class CardViewers_GUI : MonoBehaviour 
{
    public GameObject obj_cardviewers_pivot_;
    public GameObject obj_button_scroll_down_;
    public GameObject obj_button_scroll_up_;

    public bool is_scroll_up_ = true;
    public float scroll_speed_ = 1200.0f;

    public int max = 520;

    public void Initialize(int _pucharse_card_count)
    {
        obj_button_scroll_up_.SetActive(false);
        // Only more than two cards need scrolling, so only then is the down button offered. The
        // pivot always returns to the top.
        if(_pucharse_card_count > 2)
        {
            obj_button_scroll_down_.SetActive(true);
        }
        else
        {
            obj_button_scroll_down_.SetActive(false);
        }

        obj_cardviewers_pivot_.transform.localPosition = new Vector3(obj_cardviewers_pivot_.transform.localPosition.x, 0.0f, 0.0f);
    }

    void Start()
    {
        // The scroll limit follows the aspect ratio. 1024x768 gives about 1.33 and a limit of 442,
        // 960x640 gives 1.5 and a limit of 468, and wider screens such as 1920x1080 keep the
        // default of 520.
        float ratio = (float)Screen.width / (float)Screen.height;

        if(ratio <= 1.34f)	// 4:3
        {
            max = 442;
        }
        else if(ratio <= 1.51f)	// 3:2
        {
            max = 468;
        }
        else	// 16:9
        {

        }
    }

    public void OnButtonScrollCardViewDown()
    {
        StartCoroutine(ScrollCardViewer(false));

        obj_button_scroll_down_.SetActive(false);

		SoundManager.Instance.Play("scroll_card", 0.1f);
    }

    public void OnButtonScrollCardViewUp()
    {
        StartCoroutine(ScrollCardViewer(true));

        obj_button_scroll_up_.SetActive(false);

		SoundManager.Instance.Play("scroll_card", 0.1f);
    }

    IEnumerator ScrollCardViewer(bool _is_scroll_up)
    {
        if(_is_scroll_up == true)
        {
            // The pivot moves scroll_speed_ units per second, so a full 520-unit trip at 1200
            // takes about 0.43 s. The last frame can overshoot, which is why the pivot is snapped
            // to the exact bound after the loop.
            while(obj_cardviewers_pivot_.transform.localPosition.y > 0.0f)
            {
                obj_cardviewers_pivot_.transform.localPosition = new Vector3(obj_cardviewers_pivot_.transform.localPosition.x, obj_cardviewers_pivot_.transform.localPosition.y - scroll_speed_ * Time.deltaTime, 0.0f);
                yield return 0;
            }

            obj_cardviewers_pivot_.transform.localPosition = new Vector3(obj_cardviewers_pivot_.transform.localPosition.x, 0.0f, 0.0f);
            obj_button_scroll_down_.SetActive(true);
        }
        else
        {
            while (obj_cardviewers_pivot_.transform.localPosition.y < max)
            {
                obj_cardviewers_pivot_.transform.localPosition = new Vector3(obj_cardviewers_pivot_.transform.localPosition.x, obj_cardviewers_pivot_.transform.localPosition.y + scroll_speed_ * Time.deltaTime, 0.0f);
                yield return 0;
            }

            obj_cardviewers_pivot_.transform.localPosition = new Vector3(obj_cardviewers_pivot_.transform.localPosition.x, max, 0.0f);
            obj_button_scroll_up_.SetActive(true);
        }
    }
}
