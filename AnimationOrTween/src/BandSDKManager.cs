/*
 * Keeps a single persistent Unity component that drives a native Android activity through
 * `AndroidJavaObject` calls and gathers the player profile, band list and band members into
 * `player_info_` and `bands_`. The Java side reports progress by sending status strings to
 * `onMessage`, which sets completion flags. `Update` runs a state machine that moves one stage per
 * frame once the matching flag is set, pulling JSON from the activity and handing it to
 * `BandSDKMapper` for parsing. Stages must run in the order `INIT_BAND_SDK`, `LOAD_BAND_DATA`,
 * `LOAD_USER_PROFILE`, `LOAD_BAND_LIST`, `LOAD_BAND_MEMBER_LIST`, `LOAD_COMPLETE`. A logout
 * message resets this state and returns to the title scene.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BandSDKManager : MonoBehaviour
{
	/// <summary>
	/// Member entry kept in each band's `array_users_`, filled from the member-list JSON.
	/// </summary>
	public class UserInfo
	{
		public string user_key_;
		public string name_;
		public string img_src_;
		
		public UserInfo ( string _user_key, string _name, string _img_src )
		{
			user_key_ = _user_key;
			name_ = _name;
			img_src_ = _img_src;
		}
	}
	
	/// <summary>
	/// The constructor creates an empty `array_users_` so the mapper can add members without a null
	/// check.
	/// </summary>
	public class BandInfo
	{
		public string band_key_;
		public string name_;
		public int member_count_;
		public bool is_guild_band_;
		public bool is_school_band_;
		public string cover_image_url_;
		public List< UserInfo > array_users_;
		
		public BandInfo ()
		{
			array_users_ = new List< UserInfo >();
		}
	}
	
	private static BandSDKManager			_instance;
	
	public Texture                          player_texture_ = new Texture();
	private AndroidJavaObject				activity;
	
	public BandUserInfo						player_info_;
	public List< BandInfo > 				bands_ = new List<BandInfo> ();
	
	/// <summary>
	/// These flags are set by `onMessage` when the Java side reports success, read by `Update` to
	/// advance a stage, and cleared by `Initialize`.
	/// </summary>
	public bool 							is_success_auth_;
	public bool 							is_complete_load_user_profile_;
	public bool 							is_complete_load_band_list_;
	public bool 							is_complete_load_band_member_list_;
	public bool 							is_load_complete_;
	
	public int								progress_percent_;
	
    public enum eSubState
    {
        NONE,
        INIT_BAND_SDK,
        LOAD_BAND_DATA,
        LOAD_USER_PROFILE,
        LOAD_BAND_LIST,
        LOAD_BAND_MEMBER_LIST,
        LOAD_COMPLETE
    }

	/// <summary>
	/// Starting at `INIT_BAND_SDK` makes the first `Update` call initialize the plugin.
	/// </summary>
	public eSubState				state_ = eSubState.INIT_BAND_SDK;

	/// <summary>
	/// Returns the component already in the scene, or creates a new "BandManager" GameObject
	/// carrying one, so the static `ActivityCall` helpers always have an instance.
	/// </summary>
	public static BandSDKManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType(typeof(BandSDKManager)) as BandSDKManager;
				
				// 씬에 없으면 직접 만든다.
				if (_instance == null)
				{
					var obj = new GameObject("BandManager");
					_instance = obj.AddComponent<BandSDKManager>();
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Caches the current Unity activity and asks it once whether the app is installed; `Update`
	/// does nothing while that answer is false. `DontDestroyOnLoad` keeps the loaded data and the
	/// activity handle alive when scenes change, including the reload of "title".
	/// </summary>
	void Awake ()
	{
		AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		is_install_band_ = activity.Call<bool> ("isBandInstalled");
		
		DontDestroyOnLoad( this );
	}
	
	/// <summary>
	/// Linear search over `bands_` by key; returns null when no band matches.
	/// </summary>
	public BandSDKManager.BandInfo GetBand( string _band_key )
	{
		foreach( var band in bands_ )
		{
			if (band.band_key_ == _band_key) return band;
		}
		
		return null;
	}
    
	void onFailedAuth(string _message)
	{
		Application.Quit();
	}
	
	 /// <summary>
	 /// Matches the incoming status string exactly against known values and ignores any string it
	 /// does not know. Success messages only set a flag, and `Update` then fetches the actual data
	 /// on its next frame.
	 /// </summary>
	 void onMessage(string message)
	 {
		// 인증 성공
		if( message.CompareTo("BAND_AUTH_SUCCESS") == 0 )
		{
			is_success_auth_ = true;
		}
		// 인증 취소
		else if( message.CompareTo("BAND_AUTH_CANCELED") == 0 )
		{
		}
		// 토큰 성공
		else if( message.CompareTo("ACCESS_TOKEN_SUCESS") == 0 )
		{
			access_token_ = activity.Call<string> ("GetAccessToken");
		}
		// 지원하지 않는 버전
		else if (message.CompareTo ("BAND_AUTH_FAILED_NOT_SUPORTED_VERSION") == 0) {
		} else if (message.CompareTo ("BAND_GET_PROFILE_SUCCESS") == 0) {
			is_complete_load_user_profile_ = true;
		} else if (message.CompareTo ("BAND_GET_PROFILE_FAILED") == 0) {
		} else if (message.CompareTo ("BAND_GET_BAND_LIST_SUCCESS") == 0) {
			is_complete_load_band_list_ = true;
		} else if (message.CompareTo ("BAND_GET_BAND_LIST_FAILED") == 0) {
		} else if (message.CompareTo ("BAND_GET_BAND_MEMEBER_SUCCESS") == 0) {
			is_complete_load_band_member_list_ = true;
		}
		else if (message.CompareTo ("BAND_GET_BAND_MEMEBER_SUCCESS_BUT_NOT_CACHED") == 0) {
			// Starts a coroutine that only waits three seconds.
			StartCoroutine( CachingBandMemeberListOnIOS() );
		}
		else if (message.CompareTo ("BAND_GET_BAND_MEMEBER_FAILED") == 0) {
		}
		else if( message.CompareTo ("BAND_DISCONNECT_OR_LOGOUT") == 0 )
		{
			// Wipes every saved preference, then restores `agreement_in_title` so that this one
			// value survives the logout.
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt ("agreement_in_title", 1);
			
			// Resetting the state and clearing `bands_` means the next `Update` re-initializes the
			// plugin and reloads the lists from empty instead of appending to old bands.
			state_ = eSubState.INIT_BAND_SDK;
			
			bands_.Clear ();
			
			NetworkManager.Disconnect (BingoManager.client, false);
			
			Application.LoadLevel ("title");
		}
	}
	
	IEnumerator CachingBandMemeberListOnIOS()
	{
		yield return new WaitForSeconds(3.0f);
	}
    

	/// <summary>
	/// Clears every completion flag before asking the plugin to initialize, so flags left over from
	/// an earlier session cannot skip stages.
	/// </summary>
	public void Initialize()
	{	
		is_success_auth_ = false;
		is_complete_load_user_profile_ = false;
		is_complete_load_band_list_ = false;
		is_complete_load_band_member_list_ = false;
		is_load_complete_ = false;
		
		activity.Call ("InitBandPlugin");

	}
	
	public bool isLogin()
	{
		return activity.Call<bool> ("hasToken");
	}

	public void Invite( string _user_key, string _title, string _msg, string _img_url )
	{
		// Passes `_msg` before `_title` to the Java `InviteFriend` method.
		BandSDKManager.ActivityCall("InviteFriend", _user_key, _msg, _title, _img_url);
	}
	
	public void Login()
	{
		activity.Call ("Login");
	}
	
	public void InstallBand()
	{
		activity.Call ("InstallBand");
	}
	
	public bool isInstalledBand()
	{
		return is_install_band_;
	}
	
	public bool is_install_band_;
	public string access_token_;

	/// <summary>
	/// Advances at most one stage per frame. Each loading stage polls its flag, calls the activity
	/// for JSON, parses it, and then moves on. If a flag is never set, the machine stays in that
	/// stage.
	/// </summary>
	void Update ()
	{
		if( is_install_band_ == false )
			return;

		switch( state_ )
		{
		// 밴드 sdk 초기화
		case eSubState.INIT_BAND_SDK:
			Initialize();
			state_ = eSubState.LOAD_BAND_DATA;
			break;
		// 유저 정보(인증)/밴드 리스트/밴드 멤버 리스트
		case eSubState.LOAD_BAND_DATA:
			
			if( is_success_auth_ )
			{
				// Records login type 2 in PlayerPrefs as soon as authentication succeeds.
				PlayerPrefs.SetInt ("login_type", 2);
				
				activity.Call ("InitBandList");
	
				state_ = eSubState.LOAD_USER_PROFILE;
			}
			
			break;
		// 유저 프로필(기본 정보)
        case eSubState.LOAD_USER_PROFILE:
			
			if( is_complete_load_user_profile_ )
			{
				ProcessUserProfile( activity.Call<string> ("GetProfile") );
				
				state_ = eSubState.LOAD_BAND_LIST;
			}
			
			break;
		// 밴드 리스트(밴드 정보)
		case eSubState.LOAD_BAND_LIST:
			
			if( is_complete_load_band_list_ )
			{
				ProcessBandList( activity.Call<string> ("GetBandList") );
					
				state_ = eSubState.LOAD_BAND_MEMBER_LIST;
			}
			
			break;
		// 밴드 멤버 리스트(밴드 멤버)
		case eSubState.LOAD_BAND_MEMBER_LIST:
			
			if( is_complete_load_band_member_list_ )
			{
				ProcessFrinedsList( activity.Call<string> ("GetBandMemberList") );
				
				state_ = eSubState.LOAD_COMPLETE;
			}
			
			break;
		// 데이터 로드 완료
		case eSubState.LOAD_COMPLETE:
			
			// Stays in this state, setting `is_load_complete_` again on every frame until a logout
			// resets `state_`.
			is_load_complete_ = true;
			
			break;
		}
	}

	/// <summary>
	/// Converts the cache progress JSON to a whole percentage; for example, cached 30 of total 120
	/// gives 0.25 × 100 = 25.
	/// </summary>
	void OnProgressBandMember( string _json_data )
	{
		JsonResultProgressCacheInfo json_data = JsonFx.Json.JsonReader.Deserialize<JsonResultProgressCacheInfo>(_json_data);
		
		progress_percent_ = (int)(((float)json_data.cached / (float)json_data.total) * 100);
	}
	
	public class JsonResultProgressCacheInfo
	{
		public bool complete;
		public int total;
		public int cached;
	}
	
	public void ProcessUserProfile( string _json_data )
	{
		player_info_ = BandSDKMapper.ToPlayerInfo (_json_data);
	}
	
	/// <summary>
	/// Coroutine the caller must start. It waits for the download to finish and then replaces
	/// `player_texture_` with the fetched image.
	/// </summary>
	public IEnumerator ProcessUserProfilePicture( string link )
	{
		WWW www = new WWW(link);
		yield return www;
		
		player_texture_ = www.texture;
	}
	
	public void ProcessBandList( string _json_data )
	{
		// Appends parsed bands to `bands_` without clearing it first.
		BandSDKMapper.BandList( ref bands_, _json_data );
	}
	
	public void ProcessFrinedsList( string _json_data )
	{
		BandSDKMapper.BandMemberList( ref bands_, _json_data );
	}
	
	public void LogOutBandAccount()
	{
		activity.Call ("LogOutBand");
	}
	
	public void DisconnectBand()
	{
		activity.Call ("DisconnectBand");
	}

	/// <summary>
	/// Goes through `Instance`, so calling it before any manager exists creates one.
	/// </summary>
	public static void ActivityCall( string _function_name, params object[] _param )
	{				
		Instance.activity.Call (_function_name, _param);
	}

	public static T ActivityCall<T>( string _function_name, params object[] _param )
	{				
		return Instance.activity.Call<T>(_function_name, _param);
	}
    
	public void WriteTestPost(string title)
	{
		activity.Call ("WriteTestPost","TestBody","http://images.example/bandtest.png","하단제목","하단 내용","클릭해봐 친구","안드로이드","아이옷에스");
	}

}
