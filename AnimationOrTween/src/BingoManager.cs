/*
 * Holds the client's session-wide state and drives two connections: the game server socket
 * `client`, and a play server socket `game_room` that is made for each room. Receive callbacks
 * mostly decode packets into pending fields, and Update acts on them through ProcessPacket, so
 * scene and UI work happens in the frame loop. Joining a room runs this way: GAME_PLAY ack,
 * connect, PLAY_INIT, INIT ack, PLAY_ENTER, ENTER ack, then a switch to the room scene. Each
 * socket gets a heartbeat every check_latancy_ seconds, and an unanswered one starts a reconnect
 * that sends the stored session again. FacebookUserManager keeps user records that the friend
 * lists look up by key.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using packet;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// Record for one user. The constructor fills only key, name and image link, and every other field
/// keeps the default below.
/// </summary>
public class FacebookUserInfo
{
	public string user_key_ = null;
	public string user_name_ = null;
	public string user_img_link_ = null;
	public bool is_app_memeber_ = false;
	public bool can_receive_ticket_ = true;
	public bool can_receive_invite_ = true;
	public bool is_allowed_message_ = false;
	public uint level_ = 1;
	public uint coin_ = 0;
	public bool is_online_ = false;
	
	public FacebookUserInfo( string _user_key, string _user_name, string _user_img_link )
	{
		user_key_ = _user_key;
		user_name_ = _user_name;
		user_img_link_ = _user_img_link;
	}
}

public class SetAccountInfo : MonoBehaviour 
{
	public GameObject obj_level;
	public GameObject obj_coin;
	public GameObject obj_ticket;
	public GameObject obj_check;
	public GameObject obj_uncheck;
	
	/// <summary>
	/// Level is shown as is, while coin and ticket pass through UtillFunction.SetCommaPerThree.
	/// Each assigned object needs a UILabel, or GetComponent returns null and the text assignment
	/// throws.
	/// </summary>
	public void Set( int level, int coin, int ticket)
	{
		obj_level.GetComponent<UILabel>().text = level.ToString();
		obj_coin.GetComponent<UILabel>().text = UtillFunction.SetCommaPerThree(coin);
		obj_ticket.GetComponent<UILabel>().text = UtillFunction.SetCommaPerThree(ticket);
		
	}
	
	public void SetCheck()
	{
	}
	
	public void SetUnCheck()
	{
	}
}


/// <summary>
/// Two static maps keyed by user key, one for app members and one for others. They live for the
/// whole process and are shared by every caller.
/// </summary>
public class FacebookUserManager
{
	private static Dictionary<string, FacebookUserInfo> user_map_ = new Dictionary<string, FacebookUserInfo>();
	private static Dictionary<string, FacebookUserInfo> not_app_member_map_ = new Dictionary<string, FacebookUserInfo>();
	
    public static void AddUser(string _user_key, string _user_name, string _user_img_link, bool _is_allowed_message )
    {
    	// The first entry for a key wins: a later add with the same key leaves the stored name and
    	// image link unchanged.
    	if( user_map_.ContainsKey( _user_key ) ) 
			return;

      	user_map_.Add( _user_key, new FacebookUserInfo( _user_key, _user_name, _user_img_link  ) );
    }

    public static void AddNotAppMember(string _user_key, string _user_name, string _user_img_link, bool _is_allowed_message )
    {
	    if( not_app_member_map_.ContainsKey( _user_key ) ) 
			return;
	
		not_app_member_map_.Add( _user_key, new FacebookUserInfo( _user_key, _user_name, _user_img_link  ) );
    }

	/// <summary>
	/// Returns null when the key was never added, so callers such as SetFbUsers can get null back.
	/// </summary>
	public static FacebookUserInfo GetUser( string _user_key )
	{
		if( false == user_map_.ContainsKey( _user_key ) )
			return null;
		
		return user_map_[ _user_key ];
	}
	
	public static FacebookUserInfo GetNotAppMember( string _user_key )
	{
		if( false == not_app_member_map_.ContainsKey( _user_key ) )
			return null;
		
		return not_app_member_map_[ _user_key ];
	}
	
	/// <summary>
	/// Only the non-member map is emptied; app members stay registered.
	/// </summary>
	public static void ClearNotAppMembers()
	{
		not_app_member_map_.Clear();
	}
}


/// <summary>
/// Most fields are static and shared process-wide. Instance fields such as player_coin_ and
/// inventory_ are reached through Instance.
/// </summary>
public class BingoManager : MonoBehaviour
{
	AndroidJavaObject activity;

	public enum eLoginType
	{
		NONE = 0,
		GUEST_USER, // SNS 계정없이 기기정보만 연동한 계정.
		BAND_USER, // 밴드연동 정보입니다.
		FACEBOOK_USER,
		count
	}
	
	private enum eSubState
	{
		NONE = 0,
		IDLE,
		ROOM_SERVER_CONNECT_IDLE,
		count
	}
	
	private static BingoManager _instance;
	public uint player_xp_ = 0;
    public uint player_xp_max_ = 0;
    public uint player_coin_ = 0;
	public uint player_ticket_ = 0;
	
	public static eLoginType user_type_ = eLoginType.NONE;
	public static string user_key_ = null;
	public static string user_name_ = null;
	public static string user_img_url_ = null;
	
	public static List<FacebookUserInfo> fb_friends_ = null;
	public static List<FacebookUserInfo> fb_invitable_friends_ = null;	
	public static bool fb_friends_load_complete_ = false;
	public static bool fb_invitable_friends_load_complete_ = false;
	public static bool fb_profile_complete_ = false; // 들어온적이 있냐.
	
	/// <summary>
	/// ProcessPacket sets ROOM_SERVER_CONNECT_IDLE after a successful enter ack. Update then
	/// handles the room transition once and puts it back to IDLE.
	/// </summary>
	private eSubState state_ = eSubState.IDLE;
	
	public static int progress_percent_ = 0;
	public static uint player_level_ = 0;
	public static uint bingo_point_ = 0;
	public static uint ticket_box_size_ = 0;
	public static uint character_id_ = 0;
	public Dictionary<BoneItemType, int> inventory_ = new Dictionary<BoneItemType, int>();
	public int total_inventory_count_ = 0;
	
	public static bool is_application_pause = false;
	
	// =============== packets ============================
	private packet.pGamePlayEnterAck packet_game_play_enter = null;
	/// <summary>
	/// Pending packets. A receive callback stores one here, and ProcessPacket acts on it and sets
	/// the field back to null.
	/// </summary>
	private packet.pGamePlayInfoPush packet_info_push_ = null;
	private packet.gInventoryAck packet_inventory_ack_ = null;
	private packet.gLevelUpPush packet_level_up_push_ = null;
	private packet.gGamePlayAck packet_game_play_ack_ = null;
	
	// ================= game room history ==================
	public bool show_notice_dialog_ = false; // 다시 접속시 게임시작까지 남아 있는 시간 후 공지창 띄우기.
	public float left_time_to_game_start_ = 0f; // 게임 시작까지 남은 시간.
	public static uint purchase_count_ = 0;
	public static uint current_tornament_round_ = 0;
	public ulong entrance_room_no_ = 0;  // 내가 중복 입장 가능한지 서버에 체크 하기 위해서.
	public static string last_can_enter_room_id_ = string.Empty;
	public static string next_can_enter_room_id_ = string.Empty; // 한번 끊기고 다시 들어와서 입장시 기존 접속방으로 다시 접속할수 있도록 하기 위해서 남겨놓는 변수임.
	public static GameType current_room_type_ = GameType.GAME_MAIN;
	public static string current_room_id_ = null;
	public static string current_room_background_src_ = null;
	public static string current_room_background_music_src_ = null;
	public Texture2D current_room_texture_ = null;
	public static AssetBundle asset_bundle_ = null;
	public static AssetBundle guide_asset_bundle_ = null;
	public static AssetBundle notice_asset_bundle_ = null;
	public static string current_band_room_name_ = null;
	public static uint current_room_user_count_ = 0;
	public static uint current_room_left_bingo_ = 0;
	public static uint current_room_total_card_ = 0;
	public static bool current_room_need_reentry_ = false;
	public static uint max_bet_value_ = 0; // 게임에서 벳팅할수 있는 최대값.

	

	/// <summary>
	/// Created once for the game server. game_room is replaced by ProcessPacket each time a
	/// GAME_PLAY ack succeeds.
	/// </summary>
	public static ClientSocket client = new ClientSocket("Client");
	public static ClientSocket game_room = null;
	
	public static bool is_tutorial_ = false;
	public static bool is_tutorial_next = true;

	public static GameObject invite_msg_box = null;

	public static Dictionary<uint, bool> has_badge_ = new Dictionary<uint, bool>();
	public static Dictionary<uint, uint> cur_badge_ = new Dictionary<uint, uint>();
	public static Dictionary<uint, uint> max_badge_ = new Dictionary<uint, uint>();
	
	public static InAppBilling in_app_billing_ = new InAppBilling();

	/// <summary>
	/// Kept so the reconnect coroutines can reach the same servers again.
	/// </summary>
	public static string current_game_server_ip_ = string.Empty;
	public static int current_game_server_port_ = 0;
	
	public static string current_play_server_ip_ = string.Empty;
	public static int current_play_server_port_ = 0;
	
#region UNITY_METHODS
	/// <summary>
	/// Returns the cached component, else the first one found in the scene, else a new GameObject
	/// carrying one. Later calls reuse the cache.
	/// </summary>
	public static BingoManager Instance 
	{
		get 
		{
			if( _instance == null )
			{
				_instance = FindObjectOfType(typeof(BingoManager)) as BingoManager;
				if( _instance == null )
				{
					_instance = new GameObject("BingoManager").AddComponent<BingoManager>();
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Fetches the Android activity used by the dialog methods, keeps the screen awake, and keeps
	/// this object across scene loads so sockets and callbacks stay alive.
	/// </summary>
	void Awake()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		DontDestroyOnLoad( this );
	}
	
	/// <summary>
	/// Must run before these packets arrive, or the client socket has no handler for them. The play
	/// server's handlers are registered later, as each step of the room join succeeds.
	/// </summary>
	public void InitPacketProcess()
	{
		client.SetRecvDelegate( ePacketType.BINGO_PACKET_ASSET_PUSH, OnRecvAssetPush );
		client.SetRecvDelegate( ePacketType.BINGO_PACKET_GAME_PLAY_ACK, OnRecvGamePlayAck );
		client.SetRecvDelegate( ePacketType.BINGO_PACKET_LEVEL_UP_PUSH, OnRecvLevelUpPush );
		client.SetRecvDelegate( ePacketType.BINGO_PACKET_INVENTORY_ACK, OnRecvInventoryAck);
		client.SetRecvDelegate( ePacketType.BINGO_PACKET_CLIENT_LOG_ACK, OnRecvLogAck );
		client.SetRecvDelegate( ePacketType.BINGO_PACKET_DEREGISTER_ACK, OnRecvDeregisterAck );
	}
	
	void OnApplicationPause( bool pauseStatus)
	{
		is_application_pause = pauseStatus;
	}
	
	private void RoomDisconnect(ClientSocket client)
	{

	}
	
	/// <summary>
	/// Coin, ticket, xp and xp max go to the singleton's instance fields; level goes to the static
	/// player_level_.
	/// </summary>
	public void SetPlayerInfoFromWallet( packet.Wallet _wallet )
	{
		BingoManager.Instance.player_coin_ = _wallet.coin;
		BingoManager.Instance.player_ticket_ = _wallet.ticket;
		player_level_ = _wallet.level;
		BingoManager.Instance.player_xp_ = _wallet.xp;
		BingoManager.Instance.player_xp_max_ = _wallet.xp_max;
	}
	
	/// <summary>
	/// Shuts down both directions of each socket. game_room is null until a room has been joined.
	/// </summary>
	void OnApplicationQuit() 
	{
		if( client != null )
			client.socket.Shutdown( SocketShutdown.Both );
		
		if( game_room != null )
			game_room.socket.Shutdown( SocketShutdown.Both );
	}
	
	/// <summary>
	/// Seconds between heartbeats, and also how long a heartbeat reply is waited for.
	/// </summary>
	private float check_latancy_ = 10f;
	
	/// <summary>
	/// For each server: time since the last heartbeat, whether a reply is awaited, and whether one
	/// arrived.
	/// </summary>
	private float add_latancy_time_game_server_ = 0f;
	private bool is_wait_heartbeat_game_server_ = false;
	private bool is_alive_heartbeat_game_server_ = false;
	private float add_latancy_time_play_server_ = 0f;
	private bool is_wait_heartbeat_play_server_ = false;
	private bool is_alive_heartbeat_play_server_ = false;
	
	/// <summary>
	/// The branches are exclusive, so at most one pending packet is handled per frame, in the order
	/// below. For example, a play ack and an info push that arrive together take two frames.
	/// </summary>
	void ProcessPacket()
	{
		// ================= packets process ====================
		if( null != packet_game_play_ack_ )
		{
			if( !packet_game_play_ack_.ret )
			{
				// Error codes 30 and 31 send the tournament controller into its break state. Find
				// returns null when that object is absent, and then nothing is done.
				if( packet_game_play_ack_.err == 30 || packet_game_play_ack_.err == 31 )
				{
					GameObject tournament_controller = GameObject.Find("TournamentController");
					if( null != tournament_controller )
						tournament_controller.GetComponent<TournamentController>().HaveBreakTime();
				}
				packet_game_play_ack_ = null;
				return;
			}
			
			// Saved so OnRecvGamePlayInitAck can send it in PLAY_ENTER.
			entrance_room_no_ = packet_game_play_ack_.room_no;
			
			current_play_server_ip_ = packet_game_play_ack_.playserver_ip;
			current_play_server_port_ = (int)packet_game_play_ack_.playserver_port;
			// A fresh socket replaces any previous game_room. Once it connects, OnRecvConnected
			// starts the play server handshake.
			game_room = new ClientSocket("GameRoom");
			game_room.Create( OnRecvConnected, packet_game_play_ack_.playserver_ip, (int)packet_game_play_ack_.playserver_port );
			game_room.SetDisconnectedDelegate( RoomDisconnect );
			NetworkManager.Connect( game_room );
			packet_game_play_ack_ = null;
		}
		else if( null != packet_game_play_enter )
		{
			// Update reads this state right after ProcessPacket, so the scene change happens in
			// this same frame.
			state_ = eSubState.ROOM_SERVER_CONNECT_IDLE;
			packet_game_play_enter = null;
		}
		else if( null != packet_info_push_ )
		{
			current_room_user_count_	= packet_info_push_.total_user;
			current_room_left_bingo_	= packet_info_push_.bingoes_left;
			current_room_total_card_	= packet_info_push_.total_card;

			// Without the room controller in the scene, the counts are still stored but no refresh
			// happens.
			GameObject obj_room_controller = GameObject.Find("GameRoomController");
			if( null == obj_room_controller )
			{
				packet_info_push_ = null;
				return;
			}
			
			obj_room_controller.GetComponent<RoomUIManager_GUI>().RefreshGameInfo();
			packet_info_push_ = null;
		}
		else if( null != packet_level_up_push_ )
		{
			GameObject obj_room_controller = GameObject.Find("GameRoomController");
			if( null != obj_room_controller )
			{
				obj_room_controller.GetComponent<RoomUIManager_GUI>().ShowLevelUpBox( packet_level_up_push_ );
			}
			packet_level_up_push_ = null;
		}
		else if( null != packet_inventory_ack_ )
		{
			// The inventory was already applied in OnRecvInventoryAck; only the pending marker is
			// cleared here.
			packet_inventory_ack_ = null;
		}
		else if( null != packet_play_server_re_init_ )
		{
			// The session was already taken in OnRecvReInitPlayServer; this only clears the
			// pending marker.
			packet_play_server_re_init_ = null;
		}
	}

	void Update()
	{
		ProcessPacket();
		
		// ================== 게임 도중 Play서버 재연결 로직 ==================
		if( current_room_need_reentry_ )
		{
			// Asks the game server for the current room again. The reply arrives as a GAME_PLAY
			// ack and runs the normal join. The play heartbeat is marked alive and not waiting, so
			// a new cycle can begin.
			packet.gGamePlay game_play = new packet.gGamePlay();
			game_play.type = current_room_type_;
			game_play.id = current_room_id_;
			NetworkManager.Send( client, ePacketType.BINGO_PACKET_GAME_PLAY, NetworkManager.ToByteArray( game_play ) );
			current_room_need_reentry_ = false;
			is_alive_heartbeat_play_server_ = true;
			is_wait_heartbeat_play_server_ = false;
		}

		if( eSubState.ROOM_SERVER_CONNECT_IDLE == state_ )
		{
			// In the room scene, only a refresh is needed. Otherwise the texture named by
			// current_room_background_src_ is loaded from asset_bundle_, unused assets are freed,
			// and the room scene loads with its music.
			if( Application.loadedLevelName == "room" )
			{
				GameObject gameRoomcontroller = GameObject.Find("GameRoomController");
				if( null != gameRoomcontroller )
				{
					gameRoomcontroller.GetComponent<RoomController>().Refresh();
				}
			}
			else
			{
				current_room_texture_ = asset_bundle_.Load(""+current_room_background_src_) as Texture2D;
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("room");
				SoundManager.Instance.PlayBackground(current_room_background_music_src_);
			}
			
			state_ = eSubState.IDLE;
		}

		// ================ 게임 서버 계속 하트비트 =============
		if( false == is_wait_heartbeat_game_server_ &&
			false != client.isEnable )
		{
			// Frame time adds up only while no reply is awaited. At check_latancy_ (10 s) a
			// heartbeat is sent and the wait coroutine starts, so only one heartbeat is in flight
			// at a time.
			add_latancy_time_game_server_ += Time.deltaTime;
			if( add_latancy_time_game_server_ >= check_latancy_ )
			{
				add_latancy_time_game_server_ = 0;
				is_alive_heartbeat_game_server_ = false;
				is_wait_heartbeat_game_server_ = true;
				client.SetRecvDelegate( ePacketType.BINGO_PACKET_GAME_HEART_BEAT_CHECK_ACK, OnRecvCheckGameServerHeartBeat );
				packet.gHeartBeatCheck heart_beat = new packet.gHeartBeatCheck();
				NetworkManager.Send( client, ePacketType.BINGO_PACKET_GAME_HEART_BEAT_CHECK, NetworkManager.ToByteArray( heart_beat ) );
				StartCoroutine(WaitForSendGameServerHeartHeat());
			}
		}
		// ================ 플레이 서버 계속 하트비트 =============
		if( null != game_room && 
			false == is_reiniting_now &&
			false == is_wait_heartbeat_play_server_ && 
			false != game_room.isEnable )
		{
			// Skipped while is_reiniting_now is set. StopPlayServerHeartBeat sets it and
			// OnRecvGamePlayInitAck clears it.
			add_latancy_time_play_server_ += Time.deltaTime;
			if( add_latancy_time_play_server_ >= check_latancy_ )
			{
				add_latancy_time_play_server_ = 0;
				is_alive_heartbeat_play_server_ = false;
				is_wait_heartbeat_play_server_ = true;
				game_room.SetRecvDelegate( ePacketType.BINGO_PACKET_PLAY_HEART_BEAT_CHECK_ACK, OnRecvCheckPlayServerHeartBeat );
				packet.gHeartBeatCheck heart_beat = new packet.gHeartBeatCheck();
				NetworkManager.Send( game_room, ePacketType.BINGO_PACKET_PLAY_HEART_BEAT_CHECK, NetworkManager.ToByteArray( heart_beat ) );
				// Started by name so that StopPlayServerHeartBeat can stop it with
				// StopCoroutine(string). In Unity, that form only stops coroutines started by
				// name.
				StartCoroutine("WaitForSendPlayServerHeartHeat");
			}
		}
	}
	

	
	/// <summary>
	/// Pauses play server heartbeats until OnRecvGamePlayInitAck clears is_reiniting_now. A wait
	/// already running is stopped, so it neither ends the wait nor starts a reconnect.
	/// </summary>
	public void StopPlayServerHeartBeat()
	{
		is_reiniting_now = true;
		StopCoroutine("WaitForSendPlayServerHeartHeat");
	}
	
	/// <summary>
	/// Waits up to check_latancy_ seconds, checking the reply flag each frame. On a reply it
	/// re-arms the timer; on timeout it starts a reconnect and leaves the wait flag set, so no new
	/// heartbeat goes out until the reconnect's REINIT is answered.
	/// </summary>
	IEnumerator WaitForSendGameServerHeartHeat()
	{
		float add_time = 0f;
		while( add_time < check_latancy_ )
		{
			add_time += Time.deltaTime;
			yield return null;
			if( is_alive_heartbeat_game_server_ )
			{
				is_wait_heartbeat_game_server_ = false;
				add_latancy_time_game_server_ = 0f;
				yield break;
			}
		}
		StartCoroutine(ReConnectGameServer());
	}
	
	/// <summary>
	/// Same as the game server wait, but for game_room. On timeout it reconnects the play socket
	/// and leaves the wait flag set.
	/// </summary>
	IEnumerator WaitForSendPlayServerHeartHeat()
	{
		float add_time = 0f;
		while( add_time < check_latancy_ )
		{
			add_time += Time.deltaTime;
			yield return null;
			if( is_alive_heartbeat_play_server_ )
			{
				is_wait_heartbeat_play_server_ = false;
				add_latancy_time_play_server_ = 0f;
				yield break;
			}
		}
		StartCoroutine(ReConnectPlayServer());
	}
	
	/// <summary>
	/// Stores the session the game server returns, so that later reinits send it.
	/// </summary>
	void OnRecvReInitGameServer( ClientSocket _socket, byte[] buff )
	{
		packet.gReinitAck gameServerReInitPacket = NetworkManager.ToObject<packet.gReinitAck>( buff ) as packet.gReinitAck;
		NetworkManager.client_session = gameServerReInitPacket.session;
		// The game server is back, so its heartbeats go out again.
		is_wait_heartbeat_game_server_ = false;
	}
	
	bool is_reiniting_now = false;
	packet.pGamePlayReinitAck packet_play_server_re_init_ = null;
	/// <summary>
	/// Leaves the ack pending for ProcessPacket; play_session changes only when ret is true.
	/// </summary>
	void OnRecvReInitPlayServer( ClientSocket _socket, byte[] buff )
	{
		packet_play_server_re_init_ = NetworkManager.ToObject<packet.pGamePlayReinitAck>( buff ) as packet.pGamePlayReinitAck;
		if( false == packet_play_server_re_init_.ret )
			return;
		NetworkManager.play_session = packet_play_server_re_init_.session;
	}
	
	/// <summary>
	/// Runs when the reconnect attempt finishes. Only an enabled socket sends REINIT with the
	/// stored client_session, which OnRecvReInitGameServer answers.
	/// </summary>
	public void OnRecvReConnectedGameServer( ClientSocket client )
	{
		if( false == client.isEnable )
		{
		}
		else
		{
			BingoManager.client.SetRecvDelegate( ePacketType.BINGO_PACKET_REINIT_ACK, OnRecvReInitGameServer );
			packet.gReinit reInitPacket = new packet.gReinit();
			reInitPacket.session = NetworkManager.client_session;
			NetworkManager.Send( BingoManager.client, ePacketType.BINGO_PACKET_REINIT, NetworkManager.ToByteArray( reInitPacket ) );
		}
	}

	/// <summary>
	/// The play server counterpart: sends GAME_PLAY_REINIT with play_session, and the reply goes to
	/// OnRecvReInitPlayServer.
	/// </summary>
	public void OnRecvReConnectedPlayServer( ClientSocket client )
	{
		if( false == client.isEnable )
		{
		}
		else
		{
			game_room.SetRecvDelegate( ePacketType.BINGO_PACKET_GAME_PLAY_REINIT_ACK, OnRecvReInitPlayServer );
			packet.pGamePlayReinit reInitPacket = new packet.pGamePlayReinit();
			reInitPacket.session = NetworkManager.play_session;
			NetworkManager.Send( game_room, ePacketType.BINGO_PACKET_GAME_PLAY_REINIT, NetworkManager.ToByteArray( reInitPacket ) );
		}
	}

	/// <summary>
	/// Waits one second, then tries again. The DNS lookup of the stored address throws
	/// SocketException when the network is unreachable, and that retries after another second with
	/// no limit on attempts. The socket then reconnects to the stored address.
	/// </summary>
	IEnumerator ReConnectGameServer()
	{
		yield return new WaitForSeconds(1f);
		try
		{
			Dns.GetHostEntry(current_game_server_ip_);
			
			client.Create( OnRecvReConnectedGameServer, current_game_server_ip_, current_game_server_port_ );
		}
		catch(SocketException _exception)
		{
			StartCoroutine(ReConnectGameServer());
			yield break;
		} 
		NetworkManager.Connect(client);
	}
	
	/// <summary>
	/// Mirrors ReConnectGameServer for game_room and the play server address, retrying each second
	/// while the lookup throws.
	/// </summary>
	IEnumerator ReConnectPlayServer()
	{
		yield return new WaitForSeconds(1f);
		try
		{
			Dns.GetHostEntry(current_play_server_ip_);
			game_room.Create( OnRecvReConnectedPlayServer, current_play_server_ip_, current_play_server_port_ );
		}
		catch(SocketException _exception)
		{
			StartCoroutine(ReConnectPlayServer());
			yield break;
		} 
		NetworkManager.Connect(game_room);
	}
	
	/// <summary>
	/// Runs on the heartbeat ack. The waiting coroutine sees the flag on its next frame.
	/// </summary>
	void OnRecvCheckGameServerHeartBeat( ClientSocket _socket, byte[] buff )
	{
		is_alive_heartbeat_game_server_ = true;
	}
	
	void OnRecvCheckPlayServerHeartBeat( ClientSocket _socket, byte[] buff )
	{
		is_alive_heartbeat_play_server_ = true;
	}
	
	/// <summary>
	/// These three call methods of the same names on the Android activity fetched in Awake.
	/// </summary>
	public void ShowReconnectDialog()
	{
		activity.Call( "ShowReconnectDialog" );
	}
	
	public void ShowQuitDialog()
	{
		activity.Call( "ShowQuitDialog" );
	}
	
	public void ShowNeedUpdateDialog()
	{
		activity.Call( "ShowNeedUpdateDialog" );
	}
	
	/// <summary>
	/// APPLICATION_QUIT and RECONNECT_SERVER both quit the application, UPDATE_APPLICATION opens a
	/// store page, and any other text is ignored.
	/// </summary>
	void OnDialogMessage( string message )
	{
		if( message.CompareTo( "APPLICATION_QUIT" ) == 0 )
		{
			Application.Quit();
		}
		else if( message.CompareTo( "RECONNECT_SERVER" ) == 0 )
		{
			Application.Quit();
		}
		else if( message.CompareTo( "UPDATE_APPLICATION" ) == 0 )
		{
			Application.OpenURL("market://details?id=com.evdalin.project.FB");
		}
	}
	
	public void OnLeftRoom()
	{
		

	}
#endregion
#region PACKET_EVENTS
	private void OnRecvAssetPush( ClientSocket client, byte[] buff )
	{
		packet.Wallet Wallet = NetworkManager.ToObject<packet.Wallet>( buff ) as packet.Wallet;
	}
	
	private void OnRecvGameEnterAck( ClientSocket client, byte[] buff )
	{
		packet.pGamePlayEnterAck enter_ack = NetworkManager.ToObject<packet.pGamePlayEnterAck>( buff ) as packet.pGamePlayEnterAck;
		// The start countdown is stored whether entry succeeds or fails, but only success leaves
		// the packet pending for the room transition. It is read from a local: Update clears the
		// pending packet on the main thread.
		if( false == enter_ack.ret )
		{
			left_time_to_game_start_ = enter_ack.seconds;
			return;
		}
		
		left_time_to_game_start_ = enter_ack.seconds;
		packet_game_play_enter = enter_ack;
	}
	
	/// <summary>
	/// Second step of the play server join. It stores the play session, registers the enter and
	/// info handlers before sending PLAY_ENTER with the saved room number, and clears
	/// is_reiniting_now so play heartbeats can resume.
	/// </summary>
	private void OnRecvGamePlayInitAck( ClientSocket client, byte[] buff )
	{
		packet.pGamePlayInitAck game_play_init_ack = NetworkManager.ToObject<packet.pGamePlayInitAck>( buff ) as packet.pGamePlayInitAck;
		NetworkManager.play_session = game_play_init_ack.session;
		
		game_room.SetRecvDelegate( ePacketType.BINGO_PACKET_GAME_PLAY_ENTER_ACK, OnRecvGameEnterAck );
		game_room.SetRecvDelegate( ePacketType.BINGO_PACKET_GAME_PLAY_INFO_PUSH, OnRecvGameInfoPush );
		packet.pGamePlayEnter game_play_enter = new packet.pGamePlayEnter();
		game_play_enter.room_no = entrance_room_no_;
		is_reiniting_now = false;
		NetworkManager.Send( game_room, ePacketType.BINGO_PACKET_GAME_PLAY_ENTER, NetworkManager.ToByteArray( game_play_enter ) );
	}
	
	private void OnRecvGameInfoPush( ClientSocket client, byte[] buff )
	{
		// Only decodes and stores the packet; ProcessPacket updates the counts and UI on a later
		// frame.
		packet_info_push_ = NetworkManager.ToObject<packet.pGamePlayInfoPush>( buff ) as packet.pGamePlayInfoPush;
	}
	
	private void OnRecvLevelUpPush( ClientSocket client, byte[] buff )
	{
		packet_level_up_push_ = NetworkManager.ToObject<packet.gLevelUpPush>( buff ) as packet.gLevelUpPush;
	}
	
	private void OnRecvInventoryAck( ClientSocket client, byte[] buff )
	{
		// Read from a local: Update clears the pending packet on the main thread.
		packet.gInventoryAck inventory_ack = NetworkManager.ToObject<packet.gInventoryAck>( buff ) as packet.gInventoryAck;
		packet_inventory_ack_ = inventory_ack;
			
		// On failure the previous inventory is kept. On success it is rebuilt, and a repeated item
		// id keeps the last count: items (A,2) then (A,5) leave A at 5.
		if( inventory_ack.ret )
		{
			total_inventory_count_ = (int)inventory_ack.total_items;
			
			inventory_.Clear();
			
			foreach( packet.gInventoryAck.Item item in inventory_ack.items )
			{
				BoneItemType type = item.id;
				if( inventory_.ContainsKey( type ) )
				{
					inventory_[type] = (int)item.count;
				}
				else
				{
					inventory_.Add( type, (int)item.count );
				}
			}
		}
	}

	private void OnRecvLogAck( ClientSocket client, byte[] buff )
	{
		// ack 받을 필요 없음..
	}

	/// <summary>
	/// First step of the join, run when game_room connects. It registers the INIT ack handler, then
	/// sends PLAY_INIT with the game server session.
	/// </summary>
	public void OnRecvConnected( ClientSocket client )
	{
		game_room.SetRecvDelegate( ePacketType.BINGO_PACKET_GAME_PLAY_INIT_ACK, OnRecvGamePlayInitAck );
		packet.pGamePlayInit game_play_init = new packet.pGamePlayInit();
		game_play_init.session = NetworkManager.client_session;
		NetworkManager.Send( game_room, ePacketType.BINGO_PACKET_GAME_PLAY_INIT, NetworkManager.ToByteArray( game_play_init ) );
		
	}
	
	private void OnRecvGamePlayAck( ClientSocket client, byte[] buff )
	{
		// Only stored here; ProcessPacket connects to the play server on the next frame it handles
		// it.
		packet_game_play_ack_ = NetworkManager.ToObject<packet.gGamePlayAck>( buff ) as packet.gGamePlayAck;
	}
	
	
	public void PuncharseProduct( string _product_id )
	{
		in_app_billing_.PurchaseProduct( _product_id );
	}

	private void OnRecvDeregisterAck( ClientSocket client, byte[] buff )
	{
	}
	
	/// <summary>
	/// Rebuilds fb_friends_ from the keys of friend, looking each one up in FacebookUserManager. A
	/// key that was never added puts null in the list. The load flag is set even when friend is
	/// empty.
	/// </summary>
	public void SetFbUsers( Dictionary<string, string> friend )
	{
		if( null == fb_friends_ )
			fb_friends_ = new List<FacebookUserInfo>();
		else
			fb_friends_.Clear();

		foreach( var vp in friend )
		{
			fb_friends_.Add( FacebookUserManager.GetUser( vp.Key ) );			
		}
		
		fb_friends_load_complete_ = true;
	}
	
	/// <summary>
	/// Same as SetFbUsers, but uses the non-member map and fills the invitable list.
	/// </summary>
	public void SetFBInviteUsers( Dictionary<string, string> friend )
	{
		if( null == fb_invitable_friends_ )
			fb_invitable_friends_ = new List<FacebookUserInfo>();
		else
			fb_invitable_friends_.Clear();

		foreach( var vp in friend )
		{
			fb_invitable_friends_.Add( FacebookUserManager.GetNotAppMember( vp.Key ) );
		}		
		fb_invitable_friends_load_complete_ = true;
	}
#endregion
}
