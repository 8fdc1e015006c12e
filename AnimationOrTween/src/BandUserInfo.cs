/*
 * Data holder for one user. The constructor sets key, name, image link, app membership and message
 * permission, and gives defaults of ticket and invite allowed, level 1 and offline.
 */
using UnityEngine;

public class BandUserInfo
{
	public string user_key_;
	public string user_name_;
	public string user_img_link_;
	public bool is_app_memeber_;

	public bool can_receive_ticket_;
	public bool can_receive_invite_;

	public bool is_allowed_message_;

	public uint level_;
	public bool is_online_;

	public BandUserInfo ( string _user_key, string _user_name, string _user_img_link, bool _is_app_member, bool _is_allowed_message )
	{
		user_key_ = _user_key;
		user_name_ = _user_name;
		user_img_link_ = _user_img_link;
		
		is_app_memeber_ = _is_app_member;
		is_allowed_message_ = _is_allowed_message;

		can_receive_ticket_ = true;
		can_receive_invite_ = true;
		
		level_ = 1;
		is_online_ = false;
	}
}
