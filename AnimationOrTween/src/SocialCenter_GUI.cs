/*
 * Runs the social center screen for the player's bands. Start builds one scrolling entry per band,
 * registers network callbacks and requests summary info. Centering a band requests its member info
 * from the server and, through the Band SDK activity, pages in non-app members via
 * OnShowNotAppMember. The callbacks only store packets in fields, and Update applies one stored
 * packet per frame and clears it. Members are then shown eight per page, app users first, with
 * navigation, invite, gift and start-game actions.
 */
using UnityEngine;
using packet;
using System.Collections.Generic;

public class SocialCenter_GUI : MonoBehaviour {
    public UIScrollView obj_band_scroll_view_;
    public Transform pivot_band_scroll_view_;
	public UISprite obj_invite_bar_;
	public UISprite obj_invite_reward_10_;
	public UISprite obj_invite_reward_20_;
	public UISprite obj_invite_reward_30_;
    public UISprite obj_invite_reward_40_;
	public UILabel obj_total_member_count_;
	public GameObject pref_band_;
	/// <summary>
	/// These eight member slots are reused on every page. StartLoading and OnMemeberListRefresh
	/// index slots 0 to 7, so the array needs at least eight entries.
	/// </summary>
	public Member_SC_GUI[] objs_members_;

	UICenterOnChild obj_band_center_child_;
	/// <summary>
	/// Holds a single entry, at index 0, for the centered band. Its users are the non-app members
	/// paged in by OnShowNotAppMember, and OnCenter clears and re-adds it.
	/// </summary>
	List<BandSDKManager.BandInfo> list_not_app_member_in_selected_band_ = new List<BandSDKManager.BandInfo>();
	public string inviting_user_key_ = string.Empty;
	GameObject obj_selected_band_;
	/// <summary>
	/// The receive callbacks store packets here, and Update consumes them, setting each back to
	/// null once it is handled.
	/// </summary>
	gSocialCenterInfoAck packet_social_center_info_;
	gSocialCenterMemberInfoAck packet_social_center_member_info_;
	gSendTicket packet_send_gift_;
    gSendInviteAck packet_send_invite_;

    public GameObject obj_loading_panel_;
    /// <summary>
    /// Set by the first start-game press, so repeated taps send only one play request. Nothing in
    /// this class clears it.
    /// </summary>
    bool is_already_push_start_ = false;

    /// <summary>
    /// Counts follow-up non-app member requests for the current band. OnShowNotAppMember stops
    /// loading once this exceeds 50.
    /// </summary>
    uint reference_member_count_ = 0;
    /// <summary>
    /// Becomes true when the non-app member list is done loading. Update holds member info packets
    /// until then.
    /// </summary>
    bool is_complete_load_member_list_ = false;

	public UISprite obj_prev_button_;
	public UISprite obj_next_button_;

	/// <summary>
	/// Per-band counts for the centered band. The total comes from the band's member count, app
	/// members from its user array, and non-app members from list index 0.
	/// </summary>
	int current_band_total_member_count_;
	int current_band_app_member_count_;
	int current_band_not_app_member_count_;
	string current_band_key_;
	int total_page_;
	int current_page_;

	void Start() {
        float fScreenRatio = (float)Screen.width / (float)Screen.height;
        // Screens narrower than 1.7:1 scale the UI down by the shortfall. 800x480 gives a ratio of
        // 1.667 and a scale of about 0.967; 1024x768 gives 1.333 and about 0.633.
        if (fScreenRatio < 1.7f) {	// 800x480
            float _scale = 1f - (1.7f - fScreenRatio);
            transform.FindChild("sizer").localScale = new Vector3(_scale, _scale, 1.0f);

            UIPanel panel = obj_band_scroll_view_.GetComponent<UIPanel>();
            // The clip region size and the grid cell sizes shrink by the same factor, so entries
            // still fit. The view is then moved onto the pivot.
            panel.baseClipRegion = new Vector4(panel.baseClipRegion.x, panel.baseClipRegion.y, panel.baseClipRegion.z * _scale, panel.baseClipRegion.w * _scale);
            panel.GetComponent<UIGrid>().cellWidth *= _scale;
            panel.GetComponent<UIGrid>().cellHeight *= _scale;
            obj_band_scroll_view_.transform.position = pivot_band_scroll_view_.position;
        }

        // The callbacks are registered before the info request is sent, so the reply has a
        // handler.
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_SOCIALCENTER_INFO_ACK, new NetworkDelegate.RecvDelegate(OnRecvSocialCenterInfoAck));
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_SOCIALCENTER_MEMBER_INFO_ACK, new NetworkDelegate.RecvDelegate(OnRecvSocialCenterMemberInfoAck));
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_SEND_TICKET_ACK, new NetworkDelegate.RecvDelegate(OnRecvSendTicketAck));
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_SEND_INVITE_ACK, new NetworkDelegate.RecvDelegate(OnRecvSendInviteAck));
        packet.gSocialCenterInfo _socialcenter_packet = new packet.gSocialCenterInfo();
		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_SOCIALCENTER_INFO, NetworkManager.ToByteArray(_socialcenter_packet));

		// setting band list
		obj_band_center_child_ = obj_band_scroll_view_.GetComponent<UICenterOnChild>();
		obj_band_center_child_.onFinished = OnCenter;

		// Each band entry is named by its band key. OnCenter and OnButtonStartGame read that name
		// back as the key.
		foreach (BandSDKManager.BandInfo _Band in BandSDKManager.Instance.bands_) {
			GameObject obj_Band = NGUITools.AddChild(obj_band_scroll_view_.gameObject, pref_band_);
			obj_Band.name = _Band.band_key_;

			Band_SC_GUI gui_Band = obj_Band.GetComponent<Band_SC_GUI>();
			gui_Band.obj_band_name_.text = _Band.name_;
			// Each band's cover image loads in its own coroutine.
			StartCoroutine(WWWFunction.GetPictureFromUrl(gui_Band.obj_band_cover_img_, _Band.cover_image_url_));
		}

        // OnCenter is called directly once, so the initially centered band starts loading members
        // without waiting for a scroll.
        OnCenter();

        obj_band_scroll_view_.GetComponent<UIGrid>().Reposition();
        obj_band_center_child_.Recenter();
    }

	/// <summary>
	/// Handles at most one stored packet per frame, in a fixed order: summary info, member info,
	/// gift, invite. Any others wait for following frames.
	/// </summary>
	void Update() {
		if (packet_social_center_info_ != null) {
			// The invite bar fills against 40 invites, so 20 invites gives 0.5.
			obj_invite_bar_.fillAmount = packet_social_center_info_.invite_info.invite_count / 40f;

			foreach (gSocialCenterInfoAck.BandInfo _band_info in packet_social_center_info_.band_info) {
				Transform t = obj_band_scroll_view_.transform.FindChild(_band_info.band_key);
				if (t == null) {
					continue;
				}
			}

			packet_social_center_info_ = null;
		} else if (packet_social_center_member_info_ != null) {
            // Member info is held, not dropped, until the non-app member list has loaded, since
            // the first page is built from both.
            if (is_complete_load_member_list_ == false) {
                return;
            }

            try {
                Transform t = obj_band_scroll_view_.transform.FindChild(packet_social_center_member_info_.band_key);
                // If the band's entry no longer exists, the packet is discarded.
                if (t == null) {
					packet_social_center_member_info_ = null;
					return;
                }

                int _playing_member_count = 0;
                // Server data is written into BandUserManager's records for app users, and uids
                // without a record are skipped. Only online users add to the displayed count.
                foreach (gSocialCenterMemberInfoAck.UserInfo _user_info in packet_social_center_member_info_.user_info) {
                    BandUserInfo _band_user = BandUserManager.GetUser(_user_info.uid);
                    if (_band_user != null) {
                        _band_user.level_ = _user_info.level;
                        _band_user.is_online_ = _user_info.online;
						if (_user_info.online)
							++_playing_member_count;
                    } else {
                    }
                }

				// count
		        obj_total_member_count_.text = _playing_member_count.ToString();

                // Users in ticket_uid lose the send-ticket button. Users in invite_uid are marked
                // as already invited, which OnMemeberListRefresh shows as a disabled invite
                // button.
                foreach (string _ticket_uid in packet_social_center_member_info_.ticket_uid) {
                    BandUserInfo _band_user = BandUserManager.GetUser(_ticket_uid);
                    if (_band_user != null) {
                        _band_user.can_receive_ticket_ = false;
                    } else {
                    }
                }

                foreach (string _invite_uid in packet_social_center_member_info_.invite_uid) {
                    BandUserInfo _band_user = BandUserManager.GetNotAppMember(_invite_uid);
                    if (_band_user != null) {
                        _band_user.can_receive_invite_ = false;
                    } else {
                    }
                }

				// The first page is built only after all flags are applied, so its buttons reflect
				// this packet.
				OnSetFirstPage();
				packet_social_center_member_info_ = null;
			} catch (System.Exception) {
				packet_social_center_member_info_ = null;
			}
        } else if (packet_send_gift_ != null) {
			packet_send_gift_ = null;
        } else if (packet_send_invite_ != null) {
            // When an invite reply arrives, a success popup with a fixed description is placed
            // under UI Root.
            GameObject _complete_invite = Instantiate(Resources.Load("Prefab/ui_complete_invite") as GameObject) as GameObject;
            _complete_invite.transform.parent = GameObject.Find("UI Root").transform;
            _complete_invite.transform.localScale = new Vector3(1f, 1f, 1f);
            _complete_invite.GetComponent<AlertInLobby_GUI>().obj_description_.text = "초대에 성공하였습니다.";

			packet_send_invite_ = null;
		}
    }

	/// <summary>
	/// A reply with ret false is discarded at once, so Update never sees it.
	/// </summary>
	void OnRecvSocialCenterInfoAck(ClientSocket client, byte[] buff) {
		packet_social_center_info_ = NetworkManager.ToObject<packet.gSocialCenterInfoAck>(buff) as packet.gSocialCenterInfoAck;

		if (!packet_social_center_info_.ret) {
			packet_social_center_info_ = null;
			return;
		}
	}

	void OnRecvSocialCenterMemberInfoAck(ClientSocket client, byte[] buff) {
		packet_social_center_member_info_ = NetworkManager.ToObject<packet.gSocialCenterMemberInfoAck>(buff) as packet.gSocialCenterMemberInfoAck;

		if (!packet_social_center_member_info_.ret) {
			packet_social_center_member_info_ = null;
			return;
		}
	}

	void OnRecvSendTicketAck(ClientSocket client, byte[] buff) {
	}

    void OnRecvSendInviteAck(ClientSocket client, byte[] buff) {
        packet_send_invite_ = NetworkManager.ToObject<gSendInviteAck>(buff) as gSendInviteAck; 
    }

	void OnSendTicket(GameObject _ticket_button) {
	}

    /// <summary>
    /// The slot's Member_SC_GUI sits two levels above the clicked button. The gift shop popup is
    /// initialised with that member's user key.
    /// </summary>
    void OnButtonSendGift(GameObject _gift_button) {
        Member_SC_GUI _member_info = _gift_button.transform.parent.parent.GetComponent<Member_SC_GUI>();

        GameObject gift_shop = Instantiate(Resources.Load("Prefab/ui_game_gift_shop") as GameObject) as GameObject;
		gift_shop.transform.parent = GameObject.Find("UI Root").transform;
		gift_shop.transform.localScale = new Vector3(1f, 1f, 1f);
		gift_shop.GetComponent<GiftShop_GUI>().Initialize(_member_info.user_key_);
    }

	/// <summary>
	/// Opens the invite dialog for the slot's member, passing along the button's sprite, and
	/// records the member's key in inviting_user_key_.
	/// </summary>
	void OnInvite(GameObject _invite_button) {
		Member_SC_GUI _member_info = _invite_button.transform.parent.parent.GetComponent<Member_SC_GUI>();

        GameObject _invite_dialog = Instantiate(Resources.Load("Prefab/ui_social_invite_dialog") as GameObject) as GameObject;
        _invite_dialog.transform.parent = GameObject.Find("UI Root").transform;
        _invite_dialog.transform.localScale = new Vector3(1f, 1f, 1f);
        _invite_dialog.GetComponent<InviteDialog_GUI>().Show(_member_info.user_key_, _member_info.obj_user_name_.text, _invite_button.GetComponent<UISprite>());
		inviting_user_key_ = _member_info.user_key_;
	}

	void OnInviteResult(string message)
	{
		JsonInviteResult.JsonResult _json_result = JsonFx.Json.JsonReader.Deserialize<JsonInviteResult.JsonResult>(message);
	}
	
	/// <summary>
	/// The Band SDK calls this once per page of non-app members. While the loaded count plus the
	/// app count is below the band total, it asks for the next page and merges this call's JSON
	/// into list index 0. Loading ends when the counts reach the total, or after 51 follow-up
	/// requests.
	/// </summary>
	void OnShowNotAppMember(string json_data) {
        if (reference_member_count_ > 50) {
            obj_loading_panel_.SetActive(false);
            is_complete_load_member_list_ = true;
            return;
        }

		// This count comes from the list as it stands before this call's JSON is merged below.
		current_band_not_app_member_count_ = list_not_app_member_in_selected_band_[0].array_users_.Count;

		if (current_band_not_app_member_count_ + current_band_app_member_count_ < current_band_total_member_count_) {
			BandSDKManager.ActivityCall("OnShowNotAppMemberInSocialCenterNext", new object[] { list_not_app_member_in_selected_band_[0].band_key_ });
			BandSDKMapper.NotAppMemberList(ref list_not_app_member_in_selected_band_, json_data);
            ++reference_member_count_;
        } else {
            // The loading panel stays up here. OnMemeberListRefresh hides it when the first page
            // is drawn.
            is_complete_load_member_list_ = true;
        }
    }

	/// <summary>
	/// Runs when the scroll view finishes centering, and once from Start. It returns early if the
	/// same band is still centered. Otherwise it resets the per-band state, requests member info,
	/// starts SDK loading of non-app members and shows the loading panel.
	/// </summary>
	void OnCenter() {
		if (obj_selected_band_ == obj_band_center_child_.centeredObject) {
			return;
		}

		list_not_app_member_in_selected_band_.Clear();

		obj_selected_band_ = obj_band_center_child_.centeredObject;
		Band_SC_GUI gui_Band = obj_selected_band_.GetComponent<Band_SC_GUI>();
		BandSDKManager.BandInfo _SelectedBand = BandSDKManager.Instance.GetBand(obj_selected_band_.name);
		// A fresh entry holding only the band key collects this band's non-app members.
		BandSDKManager.BandInfo _NotAppBand = new BandSDKManager.BandInfo();

		// setting info
		_NotAppBand.band_key_ = _SelectedBand.band_key_;
		current_band_total_member_count_ = _SelectedBand.member_count_;
		current_band_app_member_count_ = _SelectedBand.array_users_.Count;
		current_band_not_app_member_count_ = 0;
		current_band_key_ = _SelectedBand.band_key_;
		list_not_app_member_in_selected_band_.Add(_NotAppBand);

		// SetUi
		obj_total_member_count_.text = "0";
		gSocialCenterMemberInfo _social_packet = new gSocialCenterMemberInfo();
		_social_packet.band_key = _NotAppBand.band_key_;
		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_SOCIALCENTER_MEMBER_INFO, NetworkManager.ToByteArray(_social_packet));

        // Stored non-app members are cleared before the SDK call, so the new band's pages don't
        // mix with the previous band's.
        BandUserManager.ClearNotAppMembers();
        BandSDKManager.ActivityCall("OnShowNotAppMemberInSocialCenter", new object[] { _NotAppBand.band_key_ });

		StartLoading();
	}

    /// <summary>
    /// Resets the request cap and the completion flag for a new band. It hides the eight member
    /// slots until the first page is drawn.
    /// </summary>
    void StartLoading() {
        reference_member_count_ = 0;
        is_complete_load_member_list_ = false;
        obj_loading_panel_.SetActive(true);

        for (int i = 0; i < 8; ++i) {
            objs_members_[i].gameObject.SetActive(false);
        }
    }

	/// <summary>
	/// The page count is total / 8 rounded up. 17 members gives 2 + 1 = 3 pages, 16 gives 3 - 1 =
	/// 2, and 0 gives 0, which leaves every slot hidden.
	/// </summary>
	void OnSetFirstPage() {
		bool _can_right_button = (current_band_total_member_count_ > 8);
		InformNavigationButton(false, _can_right_button);
		total_page_ = (current_band_total_member_count_ / 8) + 1;

		if (current_band_total_member_count_ % 8 == 0) {
			--total_page_;
		}

		current_page_ = 0;
		OnMemeberListRefresh(0);
	}

	/// <summary>
	/// Slot j shows member page * 8 + j. Indexes below the app count come from the band's user
	/// array, and the rest up to the total come from the non-app list, offset by the app count.
	/// With 5 app users and 12 total, page 1 slot 0 is index 8, which is non-app entry 3.
	/// </summary>
	void OnMemeberListRefresh(int page) {
        obj_loading_panel_.SetActive(false);

		for (int j = 0; j < 8; ++j) {
			Member_SC_GUI _Member = objs_members_[j].GetComponent<Member_SC_GUI>();
			int _member_array_index = (page * 8) + j;

			if (_member_array_index < current_band_app_member_count_) {
				_Member.gameObject.SetActive(true);
				string _user_key = BandSDKManager.Instance.GetBand(current_band_key_).array_users_[_member_array_index].user_key_;
				BandUserInfo _user_info = BandUserManager.GetUser(_user_key);
				_Member.obj_user_name_.text = _user_info.user_name_;
				_Member.obj_app_member_.SetActive(true);
				_Member.obj_not_app_member_.SetActive(false);
				_Member.user_key_ = _user_key;
				_Member.obj_user_level_.text = _user_info.level_.ToString();

				if (_user_info.is_online_) {
					_Member.obj_is_online_.SetActive(true);
				} else {
					_Member.obj_is_online_.SetActive(false);
				}

				// The ticket button follows can_receive_ticket_, but it is hidden for the player's
				// own entry below.
				_Member.obj_send_ticket_.gameObject.SetActive(_user_info.can_receive_ticket_);

				if (_user_info.user_img_link_.Equals(string.Empty) == false) {
					_Member.obj_profile_img_.gameObject.SetActive(true);
					// The "?type=s75" suffix is appended to the profile image link for both app
					// and non-app members.
					_Member.LoadUserData(_user_info.user_img_link_ + "?type=s75");
				} else {
					_Member.obj_profile_img_.gameObject.SetActive(false);
				}

                if (_Member.user_key_ == BingoManager.user_key_) {
					_Member.obj_send_ticket_.gameObject.SetActive(false);
                }

			} else if (_member_array_index < current_band_total_member_count_) {
				_Member.gameObject.SetActive(true);
				BandSDKManager.UserInfo _user_info = list_not_app_member_in_selected_band_[0].array_users_[_member_array_index - current_band_app_member_count_];
				BandUserInfo _band_user_info = BandUserManager.GetNotAppMember(_user_info.user_key_);

				_Member.user_key_ = _user_info.user_key_;
				_Member.obj_user_name_.text = _band_user_info.user_name_;
				_Member.obj_app_member_.SetActive(false);
				_Member.obj_not_app_member_.SetActive(true);

				// button setting
                if (_band_user_info.can_receive_invite_ == false) {
					_Member.obj_button_invite_.spriteName = "button_invite_v";
					_Member.obj_button_invite_.GetComponent<UIButtonMessage>().enabled = false;
                } else {
                    if (_band_user_info.is_allowed_message_ == false) {
						_Member.obj_button_invite_.spriteName = "button_invite_g2";
						_Member.obj_button_invite_.GetComponent<UIButtonMessage>().enabled = false;
					} else {
						_Member.obj_button_invite_.spriteName = "button_invite";
						_Member.obj_button_invite_.GetComponent<UIButtonMessage>().enabled = true;
					}
				}

				if (_user_info.img_src_.Equals(string.Empty) == false) {
					_Member.obj_profile_img_.gameObject.SetActive(true);
					_Member.LoadUserData(_user_info.img_src_ + "?type=s75");
				} else {
					_Member.obj_profile_img_.gameObject.SetActive(false);
				}
			} else {
				_Member.gameObject.SetActive(false);
			}
		}

		// The arrows are enabled only when a page exists on that side.
		InformNavigationButton(page > 0, (page + 1) < total_page_);
	}

	/// <summary>
	/// Moves one page for buttons named prev_button or next_button and ignores moves past either
	/// end. Any other name redraws the current page.
	/// </summary>
	void OnButtonNavigation(GameObject _button_object) {
		int _moved_page = current_page_;

		if (_button_object.name == "prev_button") {
			--_moved_page;
			if (_moved_page < 0) {
				_moved_page = current_page_;
				return;
			}
		} else if (_button_object.name == "next_button") {
			++_moved_page;
			if (_moved_page >= total_page_) {
				_moved_page = current_page_;
				return;
			}
		}

		// call
		current_page_ = _moved_page;
		OnMemeberListRefresh(_moved_page);
	}

	/// <summary>
	/// Only swaps the arrow sprites between their enabled and disabled looks. OnButtonNavigation
	/// enforces the page bounds itself.
	/// </summary>
	void InformNavigationButton(bool _can_left_button, bool _can_right_button) {
		if (_can_left_button) {
			obj_prev_button_.spriteName = "left_button";
		} else {
			obj_prev_button_.spriteName = "left_button_disable";
		}
		
		if (_can_right_button) {
			obj_next_button_.spriteName = "right_button";
		} else {
			obj_next_button_.spriteName = "right_button_disable";
		}
	}

    /// <summary>
    /// The room id sent is the centered entry's object name, which Start set to the band key. The
    /// room name, background, music and type are stored on BingoManager before the play request
    /// goes out.
    /// </summary>
    void OnButtonStartGame() {
        if (is_already_push_start_) {
            return;
        }

        is_already_push_start_ = true;

        SoundManager.Instance.Play("ui_button_a", 0.3f);

        gGamePlay _game_play_packet = new gGamePlay();
        _game_play_packet.type = GameType.GAME_BAND;
        Band_SC_GUI gui_Band = obj_selected_band_.GetComponent<Band_SC_GUI>();
        _game_play_packet.id = gui_Band.name;

        BingoManager.current_band_room_name_ = gui_Band.obj_band_name_.text;
        BingoManager.current_room_background_src_ = "bg_band";
        BingoManager.current_room_background_music_src_ = "bingo_bgm_christmas";
        BingoManager.current_room_type_ = _game_play_packet.type;
        BingoManager.current_room_id_ = _game_play_packet.id;
        BingoManager.current_room_need_reentry_ = false;

        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray(_game_play_packet));
    }

    void OnClose() {
        Destroy(gameObject);
    }

	/// <summary>
	/// Mirrors the invite result JSON read by OnInviteResult: result_code, plus result_data with a
	/// message and quota.invite counts. The field names must match the JSON keys for JsonFx to fill
	/// them.
	/// </summary>
	protected class JsonInviteResult {
		public class JsonInvite {
			public int total;
			public int remaining;
			public int expired_in;
		}
		public class JsonQuota {
			public JsonInvite invite;
		}
		public class JsonInfomation {
			public string message;
			public JsonQuota quota;
		}
		public class JsonResult {
			public string result_code;
			public JsonInfomation result_data;
		}
	}
}
