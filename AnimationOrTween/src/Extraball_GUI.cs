using UnityEngine;
using System.Collections;

public class Extraball_GUI : MonoBehaviour {
    public UILabel obj_extraball_price_;
    public bool use_extra_ball_;
    public UISprite obj_mask_area_;
    public GameObject obj_second_hand_;

    // Use this for initialization
    void Start() {
        GameData_Room rd = GameDataManager.GetRoomData(BingoManager.current_room_id_);
        // The price comes from the current room's data once at start; a room change does not
        // update this label.
        obj_extraball_price_.text = "Tickets [e4f708]" + rd.extra_ball_price_.ToString();
    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Resets the choice and the dial before the prompt is shown again, so an earlier purchase does
    /// not suppress the timeout decline.
    /// </summary>
    public void Refresh() {
        use_extra_ball_ = false;
        obj_second_hand_.transform.localEulerAngles = new Vector3(0, 0, 0);
        obj_mask_area_.fillAmount = 0.0f;
    }

    public void ShowExtraBall() {
        StartCoroutine(QuestionUseExtraBall(5.0f));
    }

    void OnButtonUseExtraBall() {
        use_extra_ball_ = true;
        RoomUIManager_GUI _ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();
        _ui_manager.OnButtonUseExtraBall();
    }

    void OnButtonDontUseExtraBall() {
        RoomUIManager_GUI _ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();
        _ui_manager.OnButtonDontUseExtraBall();
    }

    /// <summary>
    /// Fills the mask and turns the second hand one full turn over _left_time, for example 2.5 s of
    /// 5 s gives fill 0.5 and -180 degrees.
    /// </summary>
    IEnumerator QuestionUseExtraBall(float _left_time) {
        float timer_ = 0.0f;
        while (true) {
            obj_mask_area_.fillAmount = timer_ / _left_time;
            obj_second_hand_.transform.localEulerAngles = new Vector3(0, 0, (timer_ / _left_time) * -360.0f);
            // RealTime.deltaTime keeps the countdown running even when the time scale is changed.
            timer_ += RealTime.deltaTime;
            if (timer_ >= _left_time) {
                break;
            }
            yield return null;
        }
        // On timeout the prompt declines only if the player has not bought; the coroutine is not
        // stopped by either button.
        if (!use_extra_ball_) {
            OnButtonDontUseExtraBall();
        }
    }
}
