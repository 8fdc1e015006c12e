/*
 * Static registry of users in two dictionaries keyed by user key: app members and non-app members.
 * The first entry added for a key wins, and later adds with the same key are ignored. Lookups
 * return null for unknown keys. The data is shared program-wide, and only the non-app map can be
 * cleared.
 */
using UnityEngine;
using System.Collections.Generic;


public class BandUserManager
{
	static Dictionary< string, BandUserInfo > user_map_ = new Dictionary< string, BandUserInfo >();
	static Dictionary< string, BandUserInfo > not_app_member_map_ = new Dictionary< string, BandUserInfo >();
	
	public static void AddUser( string _user_key, string _user_name, string _user_img_link, bool _is_allowed_message )
	{
		if( user_map_.ContainsKey( _user_key ) )
			return;

		user_map_.Add( _user_key, new BandUserInfo( _user_key, _user_name, _user_img_link, true, _is_allowed_message) );
	}
	
	public static void AddNotAppMember( string _user_key, string _user_name, string _user_img_link, bool _is_allowed_message )
	{
		if( not_app_member_map_.ContainsKey( _user_key ) )
			return;
			
		not_app_member_map_.Add( _user_key, new BandUserInfo( _user_key, _user_name, _user_img_link, false, _is_allowed_message) );
	}

	public static BandUserInfo GetUser( string _user_key )
	{
		if( user_map_.ContainsKey( _user_key ) == false )
			return null;
		
		return user_map_[ _user_key ];
	}
	
	public static BandUserInfo GetNotAppMember( string _user_key )
	{
		if( not_app_member_map_.ContainsKey( _user_key ) == false )
			return null;
		
		return not_app_member_map_[ _user_key ];
	}
	
	public static void ClearNotAppMembers()
	{
		not_app_member_map_.Clear();
	}
}
