/*
 * Turns the JSON strings returned by the native plugin into game objects. Each public method
 * deserializes its string with JsonFx into nested classes that mirror the JSON shape. It checks
 * that `result_code` is "1" and does nothing more, or returns null, for any other code. Profile
 * data becomes a `BandUserInfo`. Band lists are appended to the caller's list, and member lists
 * are attached to bands already in that list by band key. Each member is also registered in
 * `BandUserManager`.
 */
using UnityEngine;
using System.Collections.Generic;

public class BandSDKMapper {

	/// <summary>
	/// Mirrors the profile JSON: a result code plus a single user object.
	/// </summary>
	protected class JsonProfile
	{
		public JsonResult result_;
		
		public JsonProfile( string _json_data )
		{
			result_ = JsonFx.Json.JsonReader.Deserialize<JsonResult>(_json_data);
		}
		
		public class JsonUserData
		{
			public string user_key;
			public string profile_image_url;
			public string name;
		}
		
		public class JsonResult
		{
			public string result_code;
			public JsonUserData result_data;
		}
	}
	
	/// <summary>
	/// Returns null unless `result_code` is "1". On success it builds the player as an app member
	/// with messages not allowed.
	/// </summary>
	public static BandUserInfo ToPlayerInfo( string _profile_json )
	{
		JsonProfile profile = new JsonProfile ( _profile_json );
		
		if( profile.result_.result_code != "1" )
		{
			return null;
		}

		return new BandUserInfo( profile.result_.result_data.user_key, profile.result_.result_data.name, profile.result_.result_data.profile_image_url, true, false );
	}
	
	protected class JsonBandList
	{
		public JsonResult result_;
		
		public JsonBandList( string _json_data )
		{
			result_ = JsonFx.Json.JsonReader.Deserialize<JsonResult>(_json_data);
		}
		
		public class JsonBand
		{
			public string band_key;
			public string name;
			public int member_count;
			public bool is_guild_band;
			public bool is_school_band;
			public string cover_image_url;
		}
		
		public class JsonBands
		{
			public JsonBand[] bands;
		}
		
		public class JsonResult
		{
			public string result_code;
			public JsonBands result_data;
		}
	}
	
	/// <summary>
	/// Adds one `BandInfo` per JSON band to the end of `band_list`; bands already in the list are
	/// kept, so two calls with the same data give duplicates.
	/// </summary>
	public static void BandList( ref List< BandSDKManager.BandInfo > band_list, string _profile_json )
	{
		JsonBandList profile = new JsonBandList( _profile_json );
		
		if( profile.result_.result_code != "1" )
		{
			return ;
		}

		foreach( JsonBandList.JsonBand band in profile.result_.result_data.bands )
		{
			BandSDKManager.BandInfo band_info = new BandSDKManager.BandInfo();
			band_info.band_key_ = band.band_key;
			band_info.name_ = band.name;
			band_info.member_count_ = band.member_count;
			band_info.is_guild_band_ = band.is_guild_band;
			band_info.is_school_band_ = band.is_school_band;
			band_info.cover_image_url_ = band.cover_image_url;
			
			band_list.Add( band_info );
		}
	}
	
	protected class JsonBandMemberList
	{
		public JsonResult result_;
		
		public JsonBandMemberList( string _json_data )
		{
			result_ = JsonFx.Json.JsonReader.Deserialize<JsonResult>(_json_data);
		}
		
		public class JsonMember
		{
			public string user_key;
			public string profile_image_url;
			public string name;
			public bool is_app_member;
			public bool message_allowed;
		}
		
		public class JsonBand
		{
			public string band_key;
			public JsonMember[] members;
		}
		
		public class JsonMemberOfBands
		{
			public JsonBand[] members_of_bands;
		}
		
		public class JsonResult
		{
			public string result_code;
			public JsonMemberOfBands result_data;
		}
	}
    
	/// <summary>
	/// For each band in the JSON, finds every entry in `band_list` with the same key and appends
	/// its members to it. A JSON band with no matching key in the list is skipped, so `BandList`
	/// must run first. Each member is also registered as an app user in `BandUserManager`, where a
	/// user key that is already known is ignored.
	/// </summary>
	public static void BandMemberList( ref List< BandSDKManager.BandInfo > band_list, string _profile_json )
	{
		JsonBandMemberList profile = new JsonBandMemberList( _profile_json );

		if( profile.result_.result_code != "1" )
		{
			return ;
		}
		
		foreach( JsonBandMemberList.JsonBand band in profile.result_.result_data.members_of_bands )
		{
			foreach( BandSDKManager.BandInfo original_band in band_list )
			{
				if( original_band.band_key_.ToString() == band.band_key )
				{
					foreach( JsonBandMemberList.JsonMember member in band.members )
					{
						BandSDKManager.UserInfo user_info = new BandSDKManager.UserInfo( member.user_key, member.name, member.profile_image_url );
						original_band.array_users_.Add( user_info );

						BandUserManager.AddUser( member.user_key, member.name, member.profile_image_url, member.message_allowed );
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Same matching as `BandMemberList`, but members go into the not-app-member registry instead
	/// of the app user one.
	/// </summary>
	public static void NotAppMemberList( ref List< BandSDKManager.BandInfo > band_list, string _profile_json )
	{
		JsonBandMemberList profile = new JsonBandMemberList( _profile_json );

		if( profile.result_.result_code != "1" )
		{
			return ;
		}
		
		foreach( JsonBandMemberList.JsonBand band in profile.result_.result_data.members_of_bands )
		{
			foreach( BandSDKManager.BandInfo original_band in band_list )
			{
				if( original_band.band_key_.ToString() == band.band_key )
				{
					foreach( JsonBandMemberList.JsonMember member in band.members )
					{
						BandSDKManager.UserInfo user_info = new BandSDKManager.UserInfo( member.user_key, member.name, member.profile_image_url );
						original_band.array_users_.Add( user_info );
						
						BandUserManager.AddNotAppMember( member.user_key, member.name, member.profile_image_url, member.message_allowed );
					}
				}
			}
		}
	}
}
