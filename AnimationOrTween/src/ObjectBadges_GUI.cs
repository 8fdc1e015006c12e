/*
 * Fills the badge panel for a room. For each badge the room lists, it shows the icon, name,
 * localized description and a progress bar of the current count against the maximum.
 */
using UnityEngine;

public class ObjectBadges_GUI : MonoBehaviour {

	public UITexture[] obj_badge_icons_;
	public UILabel[] obj_names_;
	public UILabel[] obj_desc_;
	public UILabel[] obj_gauge_percent;
	public UITexture[] obj_gauge_;

	 /// <summary>
	 /// The UI arrays need at least as many slots as the room has badges. Slot i shows the room's
	 /// i-th badge.
	 /// </summary>
	 public void Initialize(string _map_id) {
		GameData_Room room_data = GameDataManager.GetRoomData(_map_id);
		for(int i=0;i<room_data.badges_.Count;i++) {
			uint badge_count = BingoManager.cur_badge_[room_data.badges_[i]];
			uint max_badge_count = BingoManager.max_badge_[room_data.badges_[i]];
            // The division is float division. For example, 3/5 gives 0.6 and a green bar, while
            // 5/5 gives 1 and an orange bar. A maximum of zero gives infinity, or NaN for 0/0, and
            // NaN fails the >= 1 test.
            float count = (float)badge_count / max_badge_count;

			obj_gauge_percent[i].text = "(" + badge_count + "/" + max_badge_count + ")";
			if (count >= 1) {
				obj_gauge_[i].mainTexture = Resources.Load("Texture/badge_bar_orange") as Texture;
			}
			else {
				obj_gauge_[i].mainTexture = Resources.Load("Texture/badge_bar_green") as Texture;
			}
            obj_gauge_[i].fillAmount = count;

			GameData_Badge badge_data = GameDataManager.GetBadgeData( room_data.badges_[i] );
			obj_badge_icons_[i].mainTexture = BingoManager.asset_bundle_.Load( badge_data.img_src_ ) as Texture;
			obj_names_[i].text = badge_data.name_;
			obj_desc_[i].text = LocalStringManager.Instance.GetLocalString( badge_data.desc_ );
		}
	}

	private void OnClose() {
		Destroy( this.gameObject );
	}

}
