using UnityEngine;

/// <summary>
/// Fills the Facebook friends panel: one row a friend, players first, then friends to invite.
/// </summary>
public class FBUserListSetting : MonoBehaviour
{
	public UIGrid		obj_friend_grid_;
	public GameObject	pref_friend_;

	public void SetUserList()
	{
		AddRows(BingoManager.fb_friends_);
		AddRows(BingoManager.fb_invitable_friends_);
		obj_friend_grid_.Reposition();
	}

	void AddRows(System.Collections.Generic.List<FacebookUserInfo> _friends)
	{
		if (_friends == null)
			return;

		foreach (FacebookUserInfo friend in _friends)
		{
			if (friend == null)
				continue;

			GameObject row = NGUITools.AddChild(obj_friend_grid_.gameObject, pref_friend_);
			row.name = friend.user_key_;
			row.GetComponent<UILabel>().text = friend.user_name_;
		}
	}
}
