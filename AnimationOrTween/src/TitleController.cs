using UnityEngine;
using System.Collections;
using packet;

/// <summary>
/// Title screen. It shows the terms until both are agreed, connects to the game server, logs in
/// as a guest or through Band, loads the player's state, data tables, sounds and asset bundles,
/// and then opens the synopsis, character selection or the lobby.
/// </summary>
public class TitleController : MonoBehaviour
{
	public string			game_server_ip_ = "127.0.0.1";
	public int				game_server_port_ = 17001;

	public Agreement_GUI	obj_agreement_;
	public GameObject		obj_login_buttons_;

	/// <summary>
	/// Receive callbacks only store the reply; the Start coroutine waits for each one in turn.
	/// </summary>
	private bool					is_connected_ = false;
	private gInitAck				packet_init_ack_ = null;
	private gRegisterGuestAck		packet_register_guest_ack_ = null;
	private gRegisterBandAck		packet_register_band_ack_ = null;
	private gLoginGuestAck			packet_login_guest_ack_ = null;
	private gLoginBandAck			packet_login_band_ack_ = null;
	private gLoginInfoAck			packet_login_info_ack_ = null;
	private gInitDataAck			packet_init_data_ack_ = null;

	private BingoManager.eLoginType	login_type_ = BingoManager.eLoginType.NONE;

	IEnumerator Start()
	{
		// The agreement panel hides itself in its own Start, so it is shown again one frame later.
		yield return null;
		if (PlayerPrefs.GetInt("agreement_in_title", 0) != 1)
		{
			obj_agreement_.gameObject.SetActive(true);
			while (PlayerPrefs.GetInt("agreement_in_title", 0) != 1)
				yield return null;
		}

		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_INIT_ACK, OnRecvInitAck);
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_REGISTER_GUEST_ACK, OnRecvRegisterGuestAck);
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_REGISTER_BAND_ACK, OnRecvRegisterBandAck);
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_LOGIN_GUEST_ACK, OnRecvLoginGuestAck);
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_LOGIN_BAND_ACK, OnRecvLoginBandAck);
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_LOGIN_INFO_ACK, OnRecvLoginInfoAck);
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_INIT_DATA_ACK, OnRecvInitDataAck);

		BingoManager.current_game_server_ip_ = game_server_ip_;
		BingoManager.current_game_server_port_ = game_server_port_;
		BingoManager.client.Create(OnConnected, game_server_ip_, game_server_port_);
		NetworkManager.Connect(BingoManager.client);

		while (!is_connected_)
			yield return null;

		if (BingoManager.client.state != eSocketState.CONNECTED)
		{
			BingoManager.Instance.ShowReconnectDialog();
			yield break;
		}

		gInit init = new gInit();
		init.major = ClientVersion.major_;
		init.minor = ClientVersion.minor_;
		init.patch = ClientVersion.patch_;
		init.build = ClientVersion.build_;
		NetworkManager.SendInit(BingoManager.client, ePacketType.BINGO_PACKET_INIT, NetworkManager.ToByteArray(init));

		while (packet_init_ack_ == null)
			yield return null;

		// Every later packet is hashed with the secret, and the session is what reconnects resume.
		NetworkManager.SetDigest(packet_init_ack_.secret);
		NetworkManager.client_session = packet_init_ack_.session;

		// A Band login or a registered guest logs in again by itself; otherwise the player picks.
		if (PlayerPrefs.GetInt("login_type", 0) == 2)
			login_type_ = BingoManager.eLoginType.BAND_USER;
		else if (PlayerPrefs.GetString("user_key") != string.Empty)
			login_type_ = BingoManager.eLoginType.GUEST_USER;

		obj_login_buttons_.SetActive(login_type_ == BingoManager.eLoginType.NONE);
		while (login_type_ == BingoManager.eLoginType.NONE)
			yield return null;
		obj_login_buttons_.SetActive(false);

		if (login_type_ == BingoManager.eLoginType.GUEST_USER)
			yield return StartCoroutine(LoginGuest());
		else
			yield return StartCoroutine(LoginBand());

		if (BingoManager.user_type_ == BingoManager.eLoginType.NONE)
		{
			BingoManager.Instance.ShowReconnectDialog();
			yield break;
		}

		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_LOGIN_INFO, NetworkManager.ToByteArray(new gLoginInfo()));
		while (packet_login_info_ack_ == null)
			yield return null;
		SetLoginInfo(packet_login_info_ack_);

		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_INIT_DATA, NetworkManager.ToByteArray(new gInitData()));
		while (packet_init_data_ack_ == null)
			yield return null;

		BingoManager.guide_asset_bundle_ = AssetBundle.CreateFromFile(Application.streamingAssetsPath + "/guide");
		BingoManager.notice_asset_bundle_ = AssetBundle.CreateFromFile(Application.streamingAssetsPath + "/notice");
		BingoManager.asset_bundle_ = AssetBundle.CreateFromFile(Application.streamingAssetsPath + "/main");

		// Badges go first: the stage table stamps each of its badges with the stage name.
		GameDataManager.Initialize();
		GameDataManager.InitializeBadge();
		GameDataManager.InitializeStageInfo();
		GameDataManager.InitializeBandRoomInfo();
		GameDataManager.InitializeSeasonRoomInfo();
		GameDataManager.InitializeTournamentRoomInfo();

		SoundManager.Instance.LoadUIEffect();
		SoundManager.Instance.LoadIngameSounds();

		BingoManager.Instance.InitPacketProcess();

		if (!packet_login_info_ack_.scenario_end)
			Application.LoadLevel("sysnopsis");
		else if (BingoManager.character_id_ == 0)
			Application.LoadLevel("select_character");
		else
			Application.LoadLevel("lobby");
	}

	/// <summary>
	/// Registers once, keeping the uid and password in PlayerPrefs, then logs in with them.
	/// </summary>
	IEnumerator LoginGuest()
	{
		if (PlayerPrefs.GetString("user_key") == string.Empty)
		{
			NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_REGISTER_GUEST, NetworkManager.ToByteArray(new gRegisterGuest()));
			while (packet_register_guest_ack_ == null)
				yield return null;
			if (!packet_register_guest_ack_.ret)
				yield break;

			PlayerPrefs.SetString("user_key", packet_register_guest_ack_.uid);
			PlayerPrefs.SetString("user_pw", packet_register_guest_ack_.pw);
		}

		gLoginGuest login = new gLoginGuest();
		login.uid = PlayerPrefs.GetString("user_key");
		login.pw = PlayerPrefs.GetString("user_pw");
		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_LOGIN_GUEST, NetworkManager.ToByteArray(login));
		while (packet_login_guest_ack_ == null)
			yield return null;

		if (packet_login_guest_ack_.ret)
		{
			BingoManager.user_type_ = BingoManager.eLoginType.GUEST_USER;
			BingoManager.user_key_ = login.uid;
		}
	}

	/// <summary>
	/// Signs in through the Band app, then logs in with the Band user; a user the server does not
	/// know yet is registered first.
	/// </summary>
	IEnumerator LoginBand()
	{
		BandSDKManager band = BandSDKManager.Instance;

		// The manager initializes the plugin on its first Update, which also clears the sign-in
		// flag, so the sign-in waits for that.
		while (band.state_ == BandSDKManager.eSubState.INIT_BAND_SDK)
			yield return null;
		band.Login();

		while (!band.is_load_complete_)
			yield return null;

		gLoginBand login = new gLoginBand();
		login.uid = band.player_info_.user_key_;
		login.access_token = BandSDKManager.ActivityCall<string>("GetAccessToken");
		login.profile_image_url = band.player_info_.user_img_link_;
		foreach (BandSDKManager.BandInfo band_info in band.bands_)
			login.band_key.Add(band_info.band_key_);

		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_LOGIN_BAND, NetworkManager.ToByteArray(login));
		while (packet_login_band_ack_ == null)
			yield return null;

		if (!packet_login_band_ack_.ret)
		{
			gRegisterBand register = new gRegisterBand();
			register.uid = band.player_info_.user_key_;
			register.name = band.player_info_.user_name_;
			NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_REGISTER_BAND, NetworkManager.ToByteArray(register));
			while (packet_register_band_ack_ == null)
				yield return null;

			packet_login_band_ack_ = null;
			NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_LOGIN_BAND, NetworkManager.ToByteArray(login));
			while (packet_login_band_ack_ == null)
				yield return null;
		}

		if (packet_login_band_ack_.ret)
		{
			BingoManager.user_type_ = BingoManager.eLoginType.BAND_USER;
			BingoManager.user_key_ = login.uid;
		}
	}

	/// <summary>
	/// The player's state after login goes into BingoManager, where the other screens read it.
	/// </summary>
	void SetLoginInfo(gLoginInfoAck _info)
	{
		BingoManager.user_name_ = _info.name;
		BingoManager.character_id_ = _info.character == string.Empty ? 0 : uint.Parse(_info.character);
		BingoManager.is_tutorial_ = !_info.tutorial_end;
		BingoManager.is_tutorial_next = BingoManager.is_tutorial_;
		BingoManager.player_level_ = _info.level;
		BingoManager.ticket_box_size_ = _info.ticket_box_size;
		BingoManager.purchase_count_ = _info.purchase_count;
		BingoManager.max_bet_value_ = _info.max_betting;
		BingoManager.last_can_enter_room_id_ = _info.room_id;
		BingoManager.current_room_id_ = _info.room_id;

		foreach (gLoginInfoAck.Badge badge in _info.badges)
		{
			BingoManager.has_badge_[badge.id] = true;
			BingoManager.cur_badge_[badge.id] = badge.gauge_cur;
			BingoManager.max_badge_[badge.id] = badge.gauge_max;
		}
	}

	private void OnButtonGuestLogin()
	{
		login_type_ = BingoManager.eLoginType.GUEST_USER;
	}

	private void OnButtonBandLogin()
	{
		login_type_ = BingoManager.eLoginType.BAND_USER;
	}

	private void OnConnected(ClientSocket client)
	{
		is_connected_ = true;
	}

	private void OnRecvInitAck(ClientSocket client, byte[] buff)
	{
		packet_init_ack_ = NetworkManager.ToObject<gInitAck>(buff) as gInitAck;
	}

	private void OnRecvRegisterGuestAck(ClientSocket client, byte[] buff)
	{
		packet_register_guest_ack_ = NetworkManager.ToObject<gRegisterGuestAck>(buff) as gRegisterGuestAck;
	}

	private void OnRecvRegisterBandAck(ClientSocket client, byte[] buff)
	{
		packet_register_band_ack_ = NetworkManager.ToObject<gRegisterBandAck>(buff) as gRegisterBandAck;
	}

	private void OnRecvLoginGuestAck(ClientSocket client, byte[] buff)
	{
		packet_login_guest_ack_ = NetworkManager.ToObject<gLoginGuestAck>(buff) as gLoginGuestAck;
	}

	private void OnRecvLoginBandAck(ClientSocket client, byte[] buff)
	{
		packet_login_band_ack_ = NetworkManager.ToObject<gLoginBandAck>(buff) as gLoginBandAck;
	}

	private void OnRecvLoginInfoAck(ClientSocket client, byte[] buff)
	{
		packet_login_info_ack_ = NetworkManager.ToObject<gLoginInfoAck>(buff) as gLoginInfoAck;
	}

	private void OnRecvInitDataAck(ClientSocket client, byte[] buff)
	{
		packet_init_data_ack_ = NetworkManager.ToObject<gInitDataAck>(buff) as gInitDataAck;
	}
}
