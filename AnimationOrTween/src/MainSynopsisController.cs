/*
 * Plays a nine-page story. Each page fades in sprite "s_N", then types the localized text "SYS_0N"
 * and shows a next icon. Once typing ends, a click advances one page, and auto mode chains pages
 * with a half-second pause. A click on the last page sends the scenario-end request once and loads
 * the next scene. A scenario-end reply, which also follows a skip, loads that same scene from
 * Update: select_character when no character id is set, lobby otherwise.
 */
using UnityEngine;
using System.Collections;

public class MainSynopsisController : MonoBehaviour
{
    public UISprite     obj_main_sprite_;
    public UILabel      obj_main_label_;
    public UISprite     obj_next_icon_;

    /// <summary>
    /// is_end_ is set by the end reply, and is_send_packet_ keeps the last-page click from sending
    /// the end request twice.
    /// </summary>
    bool is_end_ = false;
    bool is_send_packet_ = false;

    bool is_click_auto_ = false;

    /// <summary>
    /// True while a page animates or types, and clicks are ignored during that time.
    /// </summary>
    bool is_play_ = true;

    int index_ = 1;

    /// <summary>
    /// Unloads the atlas texture before clearing the reference, then drops other unreferenced
    /// assets.
    /// </summary>
    void OnDestroy()
    {
        Resources.UnloadAsset(obj_main_sprite_.atlas.texture);
        obj_main_sprite_.atlas = null;

        Resources.UnloadUnusedAssets();
    }    

    void OnRecvSenarioEndAck(ClientSocket client, byte[] buff)
    {
        is_end_ = true;
    }

	IEnumerator Start ()
    {
        SoundManager.Instance.PlayBackgroundInResouces("default_music", 0.16f);

        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_SCENARIO_END_ACK, OnRecvSenarioEndAck);                

        is_play_ = true;

        float alpha = 0.0f;
        // Alpha rises by 0.2 every 0.1 s, so the fade-in takes about half a second.
        while (alpha <= 1.0f)
        {
            obj_main_sprite_.alpha = alpha;
            yield return new WaitForSeconds(.1f);
            alpha += 0.2f;
        }

        obj_main_label_.alpha = 1f;
        yield return StartCoroutine(AnimatingText(obj_main_label_, StoryToString(index_)));

        is_play_ = false;

        if (is_click_auto_ && index_ < 9)
            StartCoroutine(Animating());
	}

    void Update()
    {
        if (Application.platform == RuntimePlatform.Android && !BingoManager.is_tutorial_ && Input.GetKey(KeyCode.Escape))
        {
            BingoManager.Instance.ShowQuitDialog();
            return;
        }

        // GetMouseButton is true on every frame the button is held. Setting is_play_ right after
        // starting Animating stops repeated starts.
        if (Input.GetMouseButton(0) == true && is_play_ == false && is_click_auto_ == false)
        {
            obj_next_icon_.gameObject.SetActive(false);
            
            if (index_ >= 9)
            {
                if (is_send_packet_ == true)
                    return;

                packet.gScenarioEnd packet_senario_end = new packet.gScenarioEnd();
                NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_SCENARIO_END, NetworkManager.ToByteArray(packet_senario_end));
                is_send_packet_ = true;

                Resources.UnloadUnusedAssets();

                if (BingoManager.character_id_ == 0)
                    Application.LoadLevel("select_character");
                else
                    Application.LoadLevel("lobby");

                return;
            }

            StartCoroutine(Animating());

            is_play_ = true;
        }

        // Checked every frame, so the scene loads as soon as the reply arrives, even in the middle
        // of a page.
        if (is_end_ == true)
        {
            if (BingoManager.character_id_ == 0)
                Application.LoadLevel("select_character");
            else
                Application.LoadLevel("lobby");
        }
    }

    IEnumerator Animating()
    {
        float alpha = 1.0f;
        while (alpha >= 0.0f)
        {
            obj_main_sprite_.alpha = alpha;
            obj_main_label_.alpha = alpha;
            yield return new WaitForSeconds(.1f);
            alpha -= 0.2f;
        }

        ++index_;

        obj_main_sprite_.spriteName = "s_" + index_.ToString();

        alpha = 0.0f;
        while (alpha <= 1.0f)
        {
            obj_main_sprite_.alpha = alpha;            
            yield return new WaitForSeconds(.1f);
            alpha += 0.2f;
        }

        obj_main_label_.alpha = 1f;
        yield return StartCoroutine(AnimatingText(obj_main_label_, StoryToString(index_)));

        is_play_ = false;

        if( is_click_auto_ && index_ < 9 )
        {
            yield return new WaitForSeconds(0.5f);
            StartCoroutine(Animating());
        }
    }

    string StoryToString(int _index)
    {
        return LocalStringManager.Instance.GetLocalString("SYS_0" + _index);        
    }

    IEnumerator AnimatingText(UILabel _obj_target_label, string _text)
    {
        obj_next_icon_.gameObject.SetActive(false);

        string temp = string.Empty;

        // Waits 0.1 s after each space and 0.02 s after any other character. For example, 41
        // letters and 9 spaces take about 0.82 + 0.9 = 1.72 s.
        for (int i = 0; i < _text.Length; ++i)
        {
            temp += _text[i];
            _obj_target_label.text = temp;

            if (_text[i] == ' ')
                yield return new WaitForSeconds(.1f);
            else
                yield return new WaitForSeconds(.02f);
        }

        obj_next_icon_.gameObject.SetActive(true);
    }

    private void OnButtonSkip()
    {
        packet.gScenarioEnd packet_senario_end = new packet.gScenarioEnd();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_SCENARIO_END, NetworkManager.ToByteArray(packet_senario_end));
        is_send_packet_ = true;
    }

    /// <summary>
    /// The auto button hides itself. If no page is animating and pages remain, the next page starts
    /// at once.
    /// </summary>
    private void OnButtonAuto(GameObject _auto_button)
    {
        _auto_button.SetActive(false);
        is_click_auto_ = true;

        if (is_play_ == false && index_ < 9)
            StartCoroutine(Animating());
    }
}
