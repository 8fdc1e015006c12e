/*
 * Drives the settings screen. On Start it paints each toggle sprite from saved PlayerPrefs
 * strings, fills the version and user key labels, and adapts the logout/login button to the login
 * type held by BingoManager. Clicks arrive in OnButton, which dispatches on the clicked object's
 * name. Toggle cases flip the matching SoundManager flag, save it to PlayerPrefs and swap the
 * sprite; the other cases open a popup prefab under the scene's UI Root. Start and OnButton share
 * the same PlayerPrefs keys, so a key renamed in one must be renamed in the other.
 */
using UnityEngine;

public class Settings_GUI : MonoBehaviour {
	public UISprite obj_bgm_onoff_;
	public UISprite obj_effect_onoff_;
	public UISprite obj_push_onoff_;
    public UISprite obj_number_voice_onoff_;
	public UILabel obj_version_;
	public UILabel obj_band_id_;
    public UISprite obj_user_type_;
    public GameObject obj_band_withdraw_;
    public UIButton obj_logout_button_;
    public GameObject obj_facebook_label_;
    public GameObject obj_inquiry_;

    void Start() {
		// A missing key defaults to "on", so a fresh install shows every toggle as on. Any stored
		// value other than "on" counts as off, including the "false" that OnButton writes.
		if (PlayerPrefs.GetString("settings_bgm_on", "on") == "on") {
			obj_bgm_onoff_.spriteName = "bgm_on";
		} else {
			obj_bgm_onoff_.spriteName = "bgm_off";
		}
		
		if (PlayerPrefs.GetString("settings_effect_on", "on") == "on") {
			obj_effect_onoff_.spriteName = "soundeffect_on";
		} else {
			obj_effect_onoff_.spriteName = "soundeffect_off";
		}

        // The number-voice toggle reuses the push_on and push_off sprites.
        if (PlayerPrefs.GetString("settings_number_sound_on", "on") == "on")
        {
            obj_number_voice_onoff_.spriteName = "push_on";
        }
        else {
            obj_number_voice_onoff_.spriteName = "push_off";
        }
        

		// The vibration setting is shown on obj_push_onoff_. Its key uses the singular "setting_"
		// prefix, unlike the other keys, and OnButton must write that same key.
		if (PlayerPrefs.GetString("setting_vibrate_on", "on") == "on") {
			obj_push_onoff_.spriteName = "push_on";
		} else {
			obj_push_onoff_.spriteName = "push_off";
		}

        obj_version_.text = "Game Ver " + ClientVersion.ToVersionString();

        // Only these three login types are handled. Any other type leaves the user-type sprite,
        // logout button and withdraw object as they were set up in the scene.
        if (BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER) {
            obj_user_type_.spriteName = "bandmember_id";
            obj_user_type_.MakePixelPerfect();
            obj_logout_button_.normalSprite = "band_logout_up";
            obj_logout_button_.pressedSprite = "band_logout_down";
            obj_band_withdraw_.SetActive(true);
        } else if(BingoManager.user_type_ == BingoManager.eLoginType.GUEST_USER) {
            obj_user_type_.spriteName = "guestmember_id";
            obj_user_type_.MakePixelPerfect();
            obj_logout_button_.normalSprite = "button_facebook";
            obj_logout_button_.pressedSprite = "button_facebook";
            // Renaming the button sends its later clicks to the "login_facebook" case in OnButton,
            // because OnButton dispatches on the clicked object's name.
            obj_logout_button_.name = "login_facebook";
            obj_facebook_label_.GetComponent<UILabel>().text = "Facebook Connect";
            obj_facebook_label_.GetComponent<UILabel>().MakePixelPerfect();
            obj_band_withdraw_.SetActive(true);
        }
        else if (BingoManager.user_type_ == BingoManager.eLoginType.FACEBOOK_USER) {
            obj_user_type_.spriteName = "facebook_id";
            obj_user_type_.MakePixelPerfect();
            obj_logout_button_.normalSprite = "button_facebook";
            obj_logout_button_.pressedSprite = "button_facebook";
            obj_facebook_label_.GetComponent<UILabel>().text = "Logout";
            obj_facebook_label_.GetComponent<UILabel>().MakePixelPerfect();
            obj_band_withdraw_.SetActive(true);
        }

        obj_band_id_.text = BingoManager.user_key_;
    }

    /// <summary>
    /// Hides the inquiry panel that the "contact" case opens.
    /// </summary>
    void OnCloseInquiry() {
        obj_inquiry_.SetActive(false);
    }

	/// <summary>
	/// Each toggle case reads the current state from SoundManager.Instance, not from PlayerPrefs.
	/// It then keeps the flag, the saved string and the sprite in step.
	/// </summary>
	void OnButton(GameObject _button) {
		switch (_button.name) {
			case "effect":
				if (SoundManager.Instance.setting_effect_on_) {
					SoundManager.Instance.setting_effect_on_ = false;
					PlayerPrefs.SetString("settings_effect_on", "false");
					obj_effect_onoff_.spriteName = "soundeffect_off";
				} else {
					SoundManager.Instance.setting_effect_on_ = true;
					PlayerPrefs.SetString("settings_effect_on", "on");
					obj_effect_onoff_.spriteName = "soundeffect_on";
				}
				break;
			case "bgm":
				if (SoundManager.Instance.setting_bgm_on_) {
					// Music is stopped or resumed as well as flagged, so the change is heard at
					// once rather than only after the next music start.
					SoundManager.Instance.StopBackGroundMusic();
					SoundManager.Instance.setting_bgm_on_ = false;
					PlayerPrefs.SetString("settings_bgm_on", "false");
					obj_bgm_onoff_.spriteName = "bgm_off";
				} else {
					SoundManager.Instance.ResumeBackGroundMusic();
					SoundManager.Instance.setting_bgm_on_ = true;
					PlayerPrefs.SetString("settings_bgm_on", "on");
					obj_bgm_onoff_.spriteName = "bgm_on";
				}
				break;
			case "vibration":
				if (SoundManager.Instance.setting_vibrate_on_) {
					SoundManager.Instance.setting_vibrate_on_ = false;
					PlayerPrefs.SetString("setting_vibrate_on", "false");
					obj_push_onoff_.spriteName = "push_off";
				} else {
					SoundManager.Instance.setting_vibrate_on_ = true;
					PlayerPrefs.SetString("setting_vibrate_on", "on");
					obj_push_onoff_.spriteName = "push_on";
				}
				break;
			case "push":
				break;
            case "number_voice":
                if (SoundManager.Instance.setting_number_sound_on_) {
                    SoundManager.Instance.setting_number_sound_on_ = false;
                    PlayerPrefs.SetString("settings_number_sound_on", "false");
                    obj_number_voice_onoff_.spriteName = "push_off";
                } else {
                    SoundManager.Instance.setting_number_sound_on_ = true;
                    PlayerPrefs.SetString("settings_number_sound_on", "on");
                    obj_number_voice_onoff_.spriteName = "push_on";
                }
                break;
			case "contact":
                obj_inquiry_.SetActive(true);
				break;
            case "leave_game":
                // Each popup is loaded from Resources and parented to the object named "UI Root".
                // Its local scale is then reset to one, because assigning transform.parent keeps
                // the world scale.
                GameObject obj_disconnect = Instantiate(Resources.Load("Prefab/ui_alert_disconnect") as GameObject) as GameObject;
                obj_disconnect.transform.parent = GameObject.Find("UI Root").transform;
                obj_disconnect.transform.localScale = new Vector3(1f, 1f, 1f);
                break;
            case "login_facebook":
                GameObject _connect_facebook = Instantiate(Resources.Load("Prefab/ui_connect_facebook") as GameObject) as GameObject;
                _connect_facebook.transform.parent = GameObject.Find("UI Root").transform;
                _connect_facebook.name = "ui_connect_facebook";
                _connect_facebook.transform.localScale = new Vector3(1f, 1f, 1f);
                break;
            case "logout":
                GameObject _alert_logout = Instantiate(Resources.Load("Prefab/ui_alert_logout") as GameObject) as GameObject;
                _alert_logout.transform.parent = GameObject.Find("UI Root").transform;
                _alert_logout.transform.localScale = new Vector3(1f, 1f, 1f);
                break;
            case "developers":
                GameObject obj_credit = Instantiate(Resources.Load("Prefab/ui_credit") as GameObject) as GameObject;
                obj_credit.transform.parent = GameObject.Find("UI Root").transform;
                obj_credit.transform.localScale = new Vector3(1f, 1f, 1f);
                break;
            case "coupon":
                GameObject obj_register_coupon = Instantiate(Resources.Load("Prefab/ui_register_coupon") as GameObject) as GameObject;
                obj_register_coupon.transform.parent = GameObject.Find("UI Root").transform;
                obj_register_coupon.transform.localScale = new Vector3(1f, 1f, 1f);
                break;
            case "sysnopsis":
                // Switches the whole scene to the level named "sysnopsis", leaving this screen
                // behind.
                Application.LoadLevel("sysnopsis");
                break;
            default:
				break;
		}
	}
}
