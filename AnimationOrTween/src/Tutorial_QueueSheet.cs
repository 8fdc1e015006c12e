/*
 * Runs a scripted bingo tutorial as a chain of coroutines. Each Step_N shows character lines
 * through PrintCharacterMessage, which types the text with AnimatingText and waits for a tap, and
 * then shows a highlight and a pointing glove on the next element to press. Handlers reached
 * through UIButtonMessage targets pointed at this object start the following step: Step_1 loads
 * the room scene, Step_2 to Step_12 stage a one-card game there, and Step_13 and Step_14 finish on
 * the lobby. The game is played locally with a fixed card, balls called and daubed by hand, and a
 * result push built here. The only packets sent are the tutorial start and end requests, and the
 * start ack is kept in a static field so the reward figures outlive scene loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Tutorial_QueueSheet : MonoBehaviour {

	/// <summary>
	/// Public, but Step_1, Step_2 and Step_13 each overwrite it with the "message_label" child of
	/// obj_character_ before any message is printed, so PrintCharacterMessage must not run on an
	/// instance before one of those steps has set it.
	/// </summary>
	public UILabel obj_message_label_;

	public Transform obj_character_;

	/// <summary>
	/// Filled by OnRecvTutorialStartAck. Being static, it outlives the scene loads between steps.
	/// Step_11 and OnContinueOnSummary read its reward fields, so the ack must have arrived before
	/// the bingo result is shown.
	/// </summary>
	public static packet.gTutorialStartAck tutorial_start_ack;

    /// <summary>
    /// Counts presses of the level-up okay button: false on the first press (show the max bet
    /// reward), true afterwards (leave for the lobby). A fresh component starts with it false.
    /// </summary>
    private bool is_complete_max_bet_reward_;

    /// <summary>
    /// Starts at 1 and is set to 2 in Step_12, alongside BingoManager.player_level_, once the
    /// tutorial level-up has been shown.
    /// </summary>
    public static int temp_player_level = 1;

    /// <summary>
    /// Skips the whole tutorial: sends the start request and the end request back to back, then
    /// loads the lobby and clears the tutorial flag. Registering the START_ACK handler first means
    /// the ack still lands in tutorial_start_ack.
    /// </summary>
    public void test()
    {
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TUTORIAL_START_ACK, OnRecvTutorialStartAck);
        var req_tutorial_start = new packet.gTutorialStart();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TUTORIAL_START, NetworkManager.ToByteArray(req_tutorial_start));

        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TUTORIAL_END_ACK, OnRecvTutorialEnd);
        var req_tutorial_end = new packet.gTutorialEnd();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TUTORIAL_END, NetworkManager.ToByteArray(req_tutorial_end));

        Resources.UnloadUnusedAssets();
        // LoadLevel does not return early from this method, so the flag on the next line is still
        // cleared in this same call.
        Application.LoadLevel("lobby");
        BingoManager.is_tutorial_ = false;
    }

	/// <summary>
	/// First step: fades the guide character in, shows two lines, then arms the game_start button
	/// so OnButtonGameStartInStep1 loads the room. Afterwards it keeps pulsing the glow forever.
	/// </summary>
	public IEnumerator Step_1()
	{
        // Set before anything is shown. Other code reads it across the coming scene load.
        BingoManager.is_tutorial_next = true;

        obj_message_label_ = obj_character_.FindChild ("message_label").GetComponent<UILabel>();
		// The panel starts fully transparent so the fade loop below can bring it up from zero
		// after the two-second pause.
		obj_character_.GetComponent<UIPanel>().alpha = 0;
		transform.FindChild("bg").gameObject.SetActive(true);
		yield return new WaitForSeconds(2);

		float alpha = 0;

		// Alpha climbs by 0.1 every 0.1 seconds, so the fade from 0 to about 1 takes roughly a
		// second.
		while(alpha <= 1.0f)
		{
			obj_character_.GetComponent<UIPanel>().alpha = alpha;
			yield return new WaitForSeconds(0.1f);
			alpha += 0.1f;
		}
		yield return new WaitForSeconds(1);

		yield return StartCoroutine (PrintCharacterMessage (LocalStringManager.Instance.GetLocalString("TUTO_01")));

		yield return StartCoroutine (PrintCharacterMessage (LocalStringManager.Instance.GetLocalString("TUTO_02")));

		transform.FindChild ("game_start").gameObject.SetActive (true);
		// NGUI's UIButtonMessage sends the named message to its target, so pointing it at this
		// object with this function name makes the button call OnButtonGameStartInStep1 below.
		transform.FindChild ("game_start").GetComponent<UIButtonMessage>().target = gameObject;
		transform.FindChild ("game_start").GetComponent<UIButtonMessage>().functionName = "OnButtonGameStartInStep1";

		transform.FindChild ("glove").gameObject.SetActive (true);
		transform.FindChild ("game_start_glow").gameObject.SetActive (true);
		transform.FindChild ("glow_move").gameObject.SetActive (true);

        // Set before the room scene is loaded, so whatever reads the current room id there sees
        // this value.
        BingoManager.current_room_id_ = "1001";

		// This loop has no exit. It ends only when the coroutine is stopped or this GameObject is
		// destroyed or deactivated, for example by the room scene load.
		while(true)
		{
			// Grows the glow from 1.0 to about 1.1 in 0.02 steps, one step per 0.1 second, then
			// the next loop shrinks it back. Each half of the pulse lasts about half a second.
			for(float scale = 1.0f; scale <= 1.1f; scale += 0.02f)
			{
				transform.FindChild ("glow_move").localScale = new Vector3(scale, scale, 1.0f);
				yield return new WaitForSeconds(0.1f);
			}

			for(float scale = 1.1f; scale >= 1.0f; scale -= 0.02f)
			{
				transform.FindChild ("glow_move").localScale = new Vector3(scale, scale, 1.0f);
				yield return new WaitForSeconds(0.1f);
			}
		}
	}

	/// <summary>
	/// Reached through the game_start button's UIButtonMessage set up in Step_1. It frees unused
	/// assets before loading the room scene, where Step_2 takes over.
	/// </summary>
	private void OnButtonGameStartInStep1()
	{
        Resources.UnloadUnusedAssets();
        Application.LoadLevel("room");
    }

	/// <summary>
	/// Places the tutorial's overlay cells, the bingo prompt and the buy-card highlight over the
	/// real room UI, reading positions and scale from the live card viewer. It is run at the end of
	/// Step_2, once the buy-card panel is active.
	/// </summary>
	private void ResizeRoom ()
	{
		Transform obj_card_viewer = GameObject.Find("UI Root").transform.FindChild("Panel-Gaming").FindChild("4.card_viewers").FindChild("Panel-Cards").FindChild("viewer_pivot").FindChild("0.card_viewer");
		Transform obj_viewer_pivot = GameObject.Find("UI Root").transform.FindChild("Panel-Gaming").FindChild("4.card_viewers").FindChild("Panel-Cards").FindChild("viewer_pivot");

		// World position is copied first, so the localPosition read on the next line already
		// reflects the button's spot.
		GameObject.Find ("tutorial").transform.FindChild ("cell_b").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_B_0").position;
		// The _0 overlay is offset 35 left and 42 up in local units from its reference cell. With
		// cell_b at local (100, 50), cell_b_0 lands at (65, 92). A Vector2 assigned to
		// localPosition sets z to 0.
		GameObject.Find ("tutorial").transform.FindChild ("cell_b_0").localPosition = new Vector2(GameObject.Find ("tutorial").transform.FindChild ("cell_b").localPosition.x - 35, GameObject.Find ("tutorial").transform.FindChild ("cell_b").localPosition.y + 42);

		// Overlays take the viewer pivot's local scale so they match the card's on-screen size.
		GameObject.Find ("tutorial").transform.FindChild ("cell_b").localScale = obj_viewer_pivot.localScale;
		GameObject.Find ("tutorial").transform.FindChild ("cell_b_0").localScale = obj_viewer_pivot.localScale;

		// cell_b sits on Button_B_0, and cell_b_1 to cell_b_4 sit on Button_B_1 to Button_B_4.
		for(int i = 1; i <= 4; i++)
		{
			GameObject.Find ("tutorial").transform.FindChild ("cell_b_" + i).position = obj_card_viewer.FindChild("Numbers").FindChild("Button_B_" + i).position;
			GameObject.Find ("tutorial").transform.FindChild ("cell_b_" + i).localScale = obj_viewer_pivot.localScale;
		}


		GameObject.Find ("tutorial").transform.FindChild ("cell_i").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_I_1").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_i").localScale = obj_viewer_pivot.localScale;


		GameObject.Find ("tutorial").transform.FindChild ("cell_i_1").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_I_0").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_i_2").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_I_2").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_i_3").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_I_3").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_i_4").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_I_4").position;
		// This must run after cell_i_1's world position is set on the line above, because the
		// offset is taken from cell_i_1's localPosition.
		GameObject.Find ("tutorial").transform.FindChild ("cell_i_0").localPosition = new Vector2(GameObject.Find ("tutorial").transform.FindChild ("cell_i_1").localPosition.x - 35, GameObject.Find ("tutorial").transform.FindChild ("cell_i_1").localPosition.y + 42);
		
		GameObject.Find ("tutorial").transform.FindChild ("cell_i_0").localScale = obj_viewer_pivot.localScale;

		for(int i = 1; i <= 4; i++)
		{
			GameObject.Find ("tutorial").transform.FindChild ("cell_i_" + i).localScale = obj_viewer_pivot.localScale;
		}



		Transform obj_item_slot = GameObject.Find("UI Root").transform.FindChild("Panel-Gaming").FindChild("5.item").FindChild("0.item_slot");

		GameObject.Find ("tutorial").transform.FindChild ("cell_g").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_G_3").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_1").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_G_0").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_2").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_G_1").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_3").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_G_2").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_4").position = obj_card_viewer.FindChild("Numbers").FindChild("Button_G_4").position;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_0").localPosition = new Vector2(GameObject.Find ("tutorial").transform.FindChild ("cell_g_1").localPosition.x - 35, GameObject.Find ("tutorial").transform.FindChild ("cell_g_1").localPosition.y + 42);

		GameObject.Find ("tutorial").transform.FindChild ("cell_g").localScale = obj_viewer_pivot.localScale;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_1").localScale = obj_viewer_pivot.localScale;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_2").localScale = obj_viewer_pivot.localScale;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_3").localScale = obj_viewer_pivot.localScale;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_4").localScale = obj_viewer_pivot.localScale;
		GameObject.Find ("tutorial").transform.FindChild ("cell_g_0").localScale = obj_viewer_pivot.localScale;

		// The bingo prompt overlays the viewer's real Button_Bingo, which Step_10 later
		// highlights.
		GameObject.Find ("tutorial").transform.FindChild ("if_bingo_ani").position = obj_card_viewer.FindChild("Button_Bingo").position;
		GameObject.Find ("tutorial").transform.FindChild ("if_bingo_ani").localScale = obj_viewer_pivot.localScale;

		// Puts the buy_card overlay on the buy-card panel's first buy button. Step_2 activates
		// that panel before calling this method.
		GameObject.Find ("tutorial").transform.FindChild ("buy_card").position = GameObject.Find("UI Root").transform.FindChild("Panel-BuyCard").FindChild("0.bg").FindChild("1.bg_0").FindChild("3.button_buy_1").position;
	}

    /// <summary>
    /// Deserialises the START_ACK payload and keeps it in the static field, where the result and
    /// level-up screens read coin, ticket, xp and level-up rewards.
    /// </summary>
    private void OnRecvTutorialStartAck(ClientSocket client, byte[] buff)
    {
        tutorial_start_ack = NetworkManager.ToObject<packet.gTutorialStartAck>(buff) as packet.gTutorialStartAck;
    }

	/// <summary>
	/// Runs in the room scene: asks the server to start the tutorial, primes the room labels, shows
	/// a line, then highlights the buy-card button and aligns all overlays with ResizeRoom.
	/// </summary>
	public IEnumerator Step_2()
	{
        // The handler is registered before the request is sent, so a fast reply is not missed.
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TUTORIAL_START_ACK, OnRecvTutorialStartAck);
        var req_tutorial_start = new packet.gTutorialStart();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TUTORIAL_START, NetworkManager.ToByteArray(req_tutorial_start));

        obj_message_label_ = obj_character_.FindChild ("message_label").GetComponent<UILabel>();

        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

		// Layer 5 is Unity's built-in UI layer. It moves the bone animation object onto it.
		ui_manager.obj_bone_ani_player_.gameObject.layer = 5;

        ui_manager.Panel_Buy_Card.SetActive(true);

        // Yields for at least one frame after activating the buy-card panel, before the labels are
        // looked up and overwritten.
        yield return new WaitForSeconds(0.001f);

        // Shows a pre-game state of zero cards and one player, with the countdown at 5.
        GameObject.Find("bingo_left_count").GetComponent<UILabel>().text = "0";
        GameObject.Find("player_count").GetComponent<UILabel>().text = "1";
        GameObject.Find("card_count").GetComponent<UILabel>().text = "0";
        GameObject.Find("count_timer_label").GetComponent<UILabel>().text = "5";

        yield return StartCoroutine (PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_03")));


		GameObject.Find ("tutorial").transform.FindChild ("glove").localPosition = new Vector3 (-14, 57, 0);
		GameObject.Find ("tutorial").transform.FindChild ("glove").gameObject.SetActive (true);
		GameObject.Find ("tutorial").transform.FindChild ("buy_card").gameObject.SetActive (true);
		// Only the target is set here. The button's function name comes from its own setup, and
		// OnClickBuyCard is the handler this class provides for it.
		GameObject.Find ("tutorial").transform.FindChild ("buy_card").GetComponent<UIButtonMessage>().target = gameObject;

		ResizeRoom ();
	}


	/// <summary>
	/// Handles the buy-card press: fakes one purchased card in the labels, hides the guide, charges
	/// one ticket and moves on to Step_3.
	/// </summary>
	public void OnClickBuyCard()
	{
		SoundManager.Instance.Play ("select_bingo_card_count", 0.3f);

		GameObject.Find("bingo_left_count").GetComponent<UILabel>().text = "1";
		GameObject.Find("card_count").GetComponent<UILabel>().text = "1";

        GameObject.Find("tutorial").transform.FindChild("glove").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.FindChild("buy_card").gameObject.SetActive(false);

		RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

		// The tween is given the old and new counts before the field is decremented. With ticket_
		// at 10 it counts 10 to 9, and the field then becomes 9.
		ui_manager.Panel_BeforeGame_UI.obj_ticket_label_.GetComponent<TweenNumberCounting>().SetText(ui_manager.Panel_BeforeGame_UI.ticket_, ui_manager.Panel_BeforeGame_UI.ticket_-1);
		ui_manager.Panel_BeforeGame_UI.ticket_--;

        StartCoroutine(Step_3());
	}

	/// <summary>
	/// Shows the countdown at 5, waits three seconds, then starts the staged game without any
	/// player input.
	/// </summary>
	public IEnumerator Step_3()
	{
        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

		yield return new WaitForSeconds(0.001f);

        GameObject.Find("count_timer_label").GetComponent<UILabel>().text = "5";

		yield return new WaitForSeconds(3);

        OnClickGameStart();
	}

	/// <summary>
	/// Builds the one fixed card the tutorial plays with: lists no_b, no_i, no_n, no_g and no_o,
	/// five cells each, added in order. The cells later daubed are index 0 of B (15), 1 of I (21),
	/// 2 of N (the free cell), 3 of G (53) and 4 of O (75), one per column and one per index.
	/// </summary>
	private void OnClickGameStart()
	{
        RoomController room_info = GameObject.Find("GameRoomController").GetComponent<RoomController>();
		
		var card = new packet.Card();
		card.idx = 0;
		
		var daub = new packet.Card.Cell();
		// 15 is the first ball Step_6 calls. Its index 0 matches the cell_b overlay placed on
		// Button_B_0.
		daub.no = 15;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_b.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 3;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_RANDOM;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_b.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 5;
		daub.daub = false;
		daub.item = packet.CellItemType.CELL_ITEM_GIFT_BOX;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_b.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 8;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_b.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 12;
		daub.daub = false;
		daub.item = packet.CellItemType.CELL_ITEM_GIFT_BOX;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_b.Add(daub);
		
		daub = new packet.Card.Cell();
		daub.no = 17;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_RANDOM;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_i.Add(daub);
		daub = new packet.Card.Cell();
		// 21, at index 1, is the ball Step_7 calls. The cell_i highlight sits on Button_I_1.
		daub.no = 21;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_i.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 23;
		daub.daub = false;
		daub.item = packet.CellItemType.CELL_ITEM_GIFT_BOX;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_i.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 30;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_RANDOM;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_i.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 28;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_i.Add(daub);
		
		daub = new packet.Card.Cell();
		daub.no = 37;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_RANDOM;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_n.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 42;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_n.Add(daub);
		daub = new packet.Card.Cell();
		// The middle N cell is the free cell: number 0 with type CELL_FREE instead of CELL_NUMBER.
		daub.no = 0;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_FREE;
		card.no_n.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 45;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_n.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 39;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_WATER;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_n.Add(daub);
		
		daub = new packet.Card.Cell();
		daub.no = 55;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_WATER;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_g.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 51;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_RANDOM;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_g.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 59;
		daub.daub = false;
		daub.item = packet.CellItemType.CELL_ITEM_COIN_FIVE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_g.Add(daub);
		daub = new packet.Card.Cell();
		// 53, at index 3 of G, is the ball Step_8 calls. The cell_g highlight sits on Button_G_3.
		daub.no = 53;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_g.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 47;
		daub.daub = false;
		daub.item = packet.CellItemType.CELL_ITEM_GIFT_BOX;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_g.Add(daub);
		
		daub = new packet.Card.Cell();
		daub.no = 62;
		daub.daub = false;
		daub.item = packet.CellItemType.CELL_ITEM_GIFT_BOX;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_o.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 71;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_RANDOM;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_o.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 65;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_RANDOM;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_o.Add(daub);
		daub = new packet.Card.Cell();
		daub.no = 69;
		daub.daub = false;
		daub.item = packet.CellItemType.CELL_ITEM_GIFT_BOX;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_o.Add(daub);
		daub = new packet.Card.Cell();
		// 75, at index 4 of O, is never called as a ball. Step_10 daubs it as the random-ball hit.
		daub.no = 75;
		daub.daub = false;
		daub.item = packet.CellItemType.CARD_ITEM_BUBBLE;
		daub.type = packet.CellType.CELL_NUMBER;
		card.no_o.Add(daub);
		
		
		// Replaces the room's cards with this single card. Step_6 passes the same array to
		// OnGameStart.
		room_info.card_ = new BingoCard[1];		
		room_info.card_[0] = new BingoCard();
		room_info.card_[0].InitializeFromAck(card);

        // Clears the dark backdrop so the game start is visible. Later steps switch it back on
        // around each message.
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(false);

		StartCoroutine (Step_6 ());
	}

    /// <summary>
    /// Starts the staged round, shows a line, calls ball 15, then highlights cell_b and parks the
    /// glove 70 units to its right. It ends there and waits for OnButtonCell.
    /// </summary>
    public IEnumerator Step_6()
    {
        RoomController room_info = GameObject.Find("GameRoomController").GetComponent<RoomController>();
        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        // OnReady is given 1 here and OnGameStart is given 1 below, three seconds apart, mirroring
        // a ready-then-start sequence with one card.
        ui_manager.OnReady(1);

        yield return new WaitForSeconds(3);

        ui_manager.OnGameStart(1, room_info.card_);

        GameObject.Find("bingo_left_count").GetComponent<UILabel>().text = "1";
        GameObject.Find("player_count").GetComponent<UILabel>().text = "1";
        GameObject.Find("card_count").GetComponent<UILabel>().text = "1";

        yield return new WaitForSeconds(3);

        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(true);
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_08")));
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(false);

        // Adds 15 to the ball rail and plays its number sound. Nothing is daubed until the player
        // taps the highlighted cell.
        ui_manager.obj_ball_rail_.AddItem(15);
        SoundManager.Instance.PlayNumbers(15, 1f);

		yield return new WaitForSeconds(3);

		GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(true);
		yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_09")));

        GameObject.Find("tutorial").transform.FindChild("cell_b").gameObject.SetActive(true);
        // The target is pointed at this object so tapping cell_b reaches OnButtonCell.
        GameObject.Find("tutorial").transform.FindChild("cell_b").GetComponent<UIButtonMessage>().target = gameObject;
        for (int i = 0; i <= 4; i++)
        {
            GameObject.Find("tutorial").transform.FindChild("cell_b_" + i).gameObject.SetActive(true);
        }

        // The glove is placed 70 local units right of the highlighted cell, at the same height.
        GameObject.Find ("tutorial").transform.FindChild ("glove").localPosition = new Vector2(GameObject.Find ("tutorial").transform.FindChild ("cell_b").localPosition.x + 70, GameObject.Find ("tutorial").transform.FindChild ("cell_b").localPosition.y);
		GameObject.Find ("tutorial").transform.FindChild ("glove").gameObject.SetActive (true);
    }

    /// <summary>
    /// Receives the pressed overlay's GameObject from UIButtonMessage and branches on its name:
    /// cell_b leads to Step_7, cell_i to Step_8, and cell_g to Step_9. Any other name does nothing.
    /// </summary>
    private void OnButtonCell(GameObject _button)
    {
        if (_button.name == "cell_b")
        {
            // The B overlays and the glove are hidden here before Step_7 starts. For cell_g,
            // Step_9 hides its own overlays.
            GameObject.Find("tutorial").transform.FindChild("cell_b").gameObject.SetActive(false);
            for (int i = 0; i <= 4; i++)
            {
                GameObject.Find("tutorial").transform.FindChild("cell_b_" + i).gameObject.SetActive(false);
            }
            GameObject.Find("tutorial").transform.FindChild("glove").gameObject.SetActive(false);

            StartCoroutine(Step_7());
        }
        else if (_button.name == "cell_i")
        {
            GameObject.Find("tutorial").transform.FindChild("cell_i").gameObject.SetActive(false);
            for (int i = 0; i <= 4; i++)
            {
                GameObject.Find("tutorial").transform.FindChild("cell_i_" + i).gameObject.SetActive(false);
            }
            GameObject.Find("tutorial").transform.FindChild("glove").gameObject.SetActive(false);

            StartCoroutine (Step_8());
        }
        else if(_button.name == "cell_g")
        {
            StartCoroutine (Step_9());
        }
    }

	/// <summary>
	/// Daubs 15, moves the bone gauge to 1, calls ball 21, then highlights cell_i and waits for the
	/// next OnButtonCell.
	/// </summary>
	public IEnumerator Step_7()
	{
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(false);

        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

		// DaubByPacket marks the number on the card viewer as if a daub packet had arrived.
		ui_manager.card_viewer_[0].DaubByPacket(15, eDaubType.NORMAL);
        // RenewGauge gets the running count of daubed balls: 1 here, 2 in Step_8 and 3 in Step_9.
        ui_manager.obj_bone_system_.RenewGauge(1);

        yield return new WaitForSeconds(2);

		ui_manager.obj_ball_rail_.AddItem(21);
		SoundManager.Instance.PlayNumbers(21, 1f);

        yield return new WaitForSeconds(2);

		GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(true);
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_24")));

        GameObject.Find("tutorial").transform.FindChild("cell_i").gameObject.SetActive(true);
        GameObject.Find("tutorial").transform.FindChild("cell_i").GetComponent<UIButtonMessage>().target = gameObject;
        for (int i = 0; i <= 4; i++)
        {
            GameObject.Find("tutorial").transform.FindChild("cell_i_" + i).gameObject.SetActive(true);
        }

		GameObject.Find ("tutorial").transform.FindChild ("glove").localPosition = new Vector2(GameObject.Find ("tutorial").transform.FindChild ("cell_i").localPosition.x + 70, GameObject.Find ("tutorial").transform.FindChild ("cell_i").localPosition.y);
		GameObject.Find ("tutorial").transform.FindChild ("glove").gameObject.SetActive (true);
	}

	/// <summary>
	/// Daubs 21, moves the gauge to 2, calls ball 53, shows two lines, then highlights cell_g.
	/// </summary>
	public IEnumerator Step_8()
	{
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.FindChild("item_slot").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.FindChild("glove").gameObject.SetActive(false);

        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

		// Same daub-then-gauge order as Step_7, two seconds before the next ball is added to the
		// rail.
		ui_manager.card_viewer_[0].DaubByPacket(21, eDaubType.NORMAL);
		ui_manager.obj_bone_system_.RenewGauge(2);

		yield return new WaitForSeconds(2);

		ui_manager.obj_ball_rail_.AddItem(53);
        SoundManager.Instance.PlayNumbers(53, 1f);

		yield return new WaitForSeconds(2);

		GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(true);
		yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_12")));
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_13")));

        GameObject.Find("tutorial").transform.FindChild("cell_g").gameObject.SetActive(true);
        GameObject.Find("tutorial").transform.FindChild("cell_g").GetComponent<UIButtonMessage>().target = gameObject;
        for (int i = 0; i <= 4; i++)
        {
            GameObject.Find("tutorial").transform.FindChild("cell_g_" + i).gameObject.SetActive(true);
        }

        GameObject.Find("tutorial").transform.FindChild("glove").localPosition = new Vector2(GameObject.Find("tutorial").transform.FindChild("cell_g").localPosition.x + 70, GameObject.Find("tutorial").transform.FindChild("cell_g").localPosition.y);
		GameObject.Find ("tutorial").transform.FindChild ("glove").gameObject.SetActive (true);
    }

    /// <summary>
    /// Daubs 53 and moves the gauge to 3, shows two lines, then highlights the bone item button so
    /// OnButtonBoneItem can start Step_10.
    /// </summary>
    public IEnumerator Step_9()
    {
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(false);
        for (int i = 0; i <= 4; i++)
        {
            GameObject.Find("tutorial").transform.FindChild("cell_g_" + i).gameObject.SetActive(false);
        }
        GameObject.Find("tutorial").transform.FindChild("cell_g").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.FindChild("glove").gameObject.SetActive(false);

        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        ui_manager.card_viewer_[0].DaubByPacket(53, eDaubType.NORMAL);
        // The inventory count is set to 1 before the gauge is renewed.
        BingoManager.Instance.total_inventory_count_ = 1;
        ui_manager.obj_bone_system_.RenewGauge(3);

        yield return new WaitForSeconds(2);

        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(true);
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_14")));
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_15")));

        GameObject.Find("tutorial").transform.FindChild("bone_item").gameObject.SetActive(true);
        GameObject.Find("tutorial").transform.FindChild("bone_item").GetComponent<UIButtonMessage>().target = gameObject;

        // The glove sits 80 units right of the bone item, farther out than the 70 used for cells.
        GameObject.Find("tutorial").transform.FindChild("glove").localPosition = new Vector2(GameObject.Find("tutorial").transform.FindChild("bone_item").localPosition.x + 80, GameObject.Find("tutorial").transform.FindChild("bone_item").localPosition.y);
		GameObject.Find ("tutorial").transform.FindChild ("glove").gameObject.SetActive (true);
    }

    /// <summary>
    /// Handler for the bone_item overlay, whose target Step_9 sets to this object.
    /// </summary>
    private void OnButtonBoneItem()
    {
        StartCoroutine(Step_10());
    }

    /// <summary>
    /// Plays the random-ball item: effect, voice and the Shoot animation, then daubs 75 as a
    /// RANDOM_BALL hit and highlights the bingo button.
    /// </summary>
    public IEnumerator Step_10()
    {
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.FindChild("bone_item").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.FindChild("glove").gameObject.SetActive(false);

        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        StartCoroutine(ui_manager.obj_in_game_effect_.Play(eInGameEffectType.RANDOMBALL_1));

        SoundManager.Instance.Play("voice_randomball", 0.3f);

        ui_manager.obj_bone_ani_player_.Play("Shoot");

        // Waits for the full length of the Shoot clip before the hit animation starts and the pose
        // returns to Idle.
        yield return new WaitForSeconds(ui_manager.obj_bone_ani_player_["Shoot"].length);

        // The hit animation is started without waiting, so the Idle pose and the daub of 75 follow
        // at once.
        StartCoroutine(ui_manager.obj_bone_system_.AnimatingNumbersHit());

        ui_manager.obj_bone_ani_player_.Play("Idle");

		ui_manager.card_viewer_[0].DaubByPacket(75, eDaubType.RANDOM_BALL);

        yield return new WaitForSeconds(2);

        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(true);
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_16")));
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_17")));

        // Shows the prompt over Button_Bingo, placed there by ResizeRoom, with the glove 150 units
        // to its right.
        GameObject.Find("tutorial").transform.FindChild("if_bingo_ani").gameObject.SetActive(true);
        GameObject.Find("tutorial").transform.FindChild("if_bingo_ani").gameObject.SetActive(true);
        GameObject.Find("tutorial").transform.FindChild("if_bingo_ani").GetComponent<UIButtonMessage>().target = gameObject;

 		GameObject.Find("tutorial").transform.FindChild("glove").localPosition = new Vector2(GameObject.Find("tutorial").transform.FindChild("if_bingo_ani").localPosition.x + 150, GameObject.Find("tutorial").transform.FindChild("if_bingo_ani").localPosition.y);
		GameObject.Find ("tutorial").transform.FindChild ("glove").gameObject.SetActive (true);
    }

    /// <summary>
    /// Handler for the bingo prompt: clears the glove, the prompt and the backdrop, then runs
    /// Step_11.
    /// </summary>
    private void OnButtonBingo()
    {
        GameObject.Find("tutorial").transform.FindChild("glove").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.FindChild("if_bingo_ani").gameObject.SetActive(false);
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(false);

        StartCoroutine(Step_11());
    }

    /// <summary>
    /// Plays the bingo, then fills the summary screen from a locally built end-of-game push and
    /// points its continue button at this object.
    /// </summary>
    public IEnumerator Step_11()
    {
        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_alpha").gameObject.SetActive(false);

        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        GameObject.Find("bingo_left_count").GetComponent<UILabel>().text = "0";

        // The card is flagged as a bingo before the bingo animation is played.
        ui_manager.card_viewer_[0].target_card_.is_bingo_ = true;

        SoundManager.Instance.Play("voice_bingo", 0.3f);

        // Each animation is awaited in turn, so the round-over effect starts only after the bingo
        // animation ends.
        yield return StartCoroutine(ui_manager.card_viewer_[0].AnimatingBingo(BingoCardViewer.eBingoType.BINGO));

        yield return StartCoroutine(ui_manager.obj_in_game_effect_.Play(eInGameEffectType.ROUND_OVER));

        

        // 결과창 보여주기 PacketPush
        packet.pGamePlayEndPush req_game_play_end_push = new packet.pGamePlayEndPush();

        req_game_play_end_push.bingoes_left = 0;	// bingo left num

        var card_result = new packet.pGamePlayEndPush.CardResult();
        card_result.bingo = true;		// true: bingo , false: not bingo
        card_result.idx = 0;			// card index
        // The reward figures come from the tutorial start ack. result_coin is cast to int for this
        // field.
        card_result.coin = (int)tutorial_start_ack.result_coin;
        card_result.ticket = tutorial_start_ack.result_ticket;
        card_result.type = packet.BingoType.BINGO_NORMAL;
        card_result.rank = 1;
        card_result.xp = tutorial_start_ack.result_xp;
        req_game_play_end_push.cards.Add(card_result);
        req_game_play_end_push.extra = false;

        req_game_play_end_push.fast_bingo_amount = 0;
        req_game_play_end_push.four_bingo_amount = 0;

         RoomController room_info = GameObject.Find("GameRoomController").GetComponent<RoomController>();
         req_game_play_end_push.betting = 1;

		// One purchased card and a bet of 1 match the single card bought in OnClickBuyCard.
		room_info.pucharsed_card_count_ = 1;


        ui_manager.obj_game_summary_.SetGameSummaryData(req_game_play_end_push);
        ui_manager.obj_game_summary_.transform.FindChild("4.button_continue").GetComponent<UIButtonMessage>().target = gameObject;
        ui_manager.obj_game_summary_.Show();
    }

    /// <summary>
    /// Handler for the summary's continue button: hides the summary, opens the level-up box with
    /// the ack's rewards and starts Step_12.
    /// </summary>
    private void OnContinueOnSummary()
    {
        RoomUIManager_GUI room_info = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        room_info.obj_game_summary_.gameObject.SetActive(false);

        // 레벨업 플래시 창
        room_info.obj_level_up_.transform.FindChild("GameObject").FindChild("0.bg").FindChild("2.okay").GetComponent<UIButtonMessage>().enabled = false;

        // MakeLevelUpBox is given 2 as its first and last arguments. Step_12 later sets the player
        // level to 2.
        room_info.obj_level_up_.MakeLevelUpBox(2, tutorial_start_ack.level_up_reward_coin, tutorial_start_ack.level_up_reward_ticket, 2);

        room_info.obj_level_up_.gameObject.SetActive(true);
        room_info.obj_level_up_.Show();

        // The okay button was disabled a few lines above, so it cannot be pressed until Step_12
        // re-enables it.
        StartCoroutine(Step_12());
    }

    /// <summary>
    /// After five seconds and two lines, turns the level-up okay button on and retargets it to this
    /// object, then records level 2 in both level fields.
    /// </summary>
    public IEnumerator Step_12()
    {
        RoomUIManager_GUI room_info = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        yield return new WaitForSeconds(5);

        GameObject.Find("tutorial").transform.parent.FindChild("tutorial_black").gameObject.SetActive(true);
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_18")));
        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_19")));

        // A fixed local position, unlike earlier steps, which place the glove relative to the
        // element it points at.
        GameObject.Find("tutorial").transform.FindChild("glove").localPosition = new Vector2(121, -253);
		GameObject.Find ("tutorial").transform.FindChild ("glove").gameObject.SetActive (true);

        room_info.obj_level_up_.transform.FindChild("GameObject").FindChild("0.bg").FindChild("2.okay").GetComponent<UIButtonMessage>().target = gameObject;
        room_info.obj_level_up_.transform.FindChild("GameObject").FindChild("0.bg").FindChild("2.okay").GetComponent<UIButtonMessage>().enabled = true;
		BingoManager.player_level_ = 2;
        temp_player_level = 2;
    }

    /// <summary>
    /// Handler for the level-up okay button. The first press shows the max bet reward and sets the
    /// flag. The next press loads the lobby.
    /// </summary>
    private void OnButtonOkay()
    {
        if (is_complete_max_bet_reward_)
        {
            Resources.UnloadUnusedAssets();
            Application.LoadLevel("lobby");
        }
        else
        {
            is_complete_max_bet_reward_ = true;

            RoomUIManager_GUI room_info = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

            room_info.obj_level_up_.OnShowMaxBetReward();
        }
    }

    /// <summary>
    /// Lobby part of the tutorial: shows three lines, plays the badge sound, then shows the newbie
    /// badge popup with its okay button wired to OnBadgeEnd.
    /// </summary>
    public IEnumerator Step_13()
	{
        // Reassigned here because this step runs after a scene load, when the label reference from
        // the room may no longer be valid.
        obj_message_label_ = obj_character_.FindChild ("message_label").GetComponent<UILabel>();

		transform.FindChild("bg").gameObject.SetActive(true);

		yield return StartCoroutine (PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_20")));

		yield return StartCoroutine (PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_21")));

		yield return StartCoroutine (PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_22")));

        SoundManager.Instance.Play("get_badge", 0.3f);

		transform.FindChild ("newbie_badge").gameObject.SetActive(true);
		transform.FindChild ("newbie_badge").FindChild ("okay").GetComponent<UIButtonMessage>().target = gameObject;
        // The badge icon texture is loaded by name from the asset bundle held by BingoManager.
        transform.FindChild("newbie_badge").FindChild("badge_icon").GetComponent<UITexture>().mainTexture = BingoManager.asset_bundle_.Load("badge_newbie") as Texture;

		// localPosition is set under the old parent first. Assigning parent then keeps the world
		// position, so the glove stays where (96, -192) put it and ends up as a child of
		// newbie_badge.
		transform.FindChild ("glove").localPosition = new Vector3 (96, -192, 0);
		transform.FindChild ("glove").parent = transform.FindChild ("newbie_badge");
		transform.FindChild ("newbie_badge").FindChild ("glove").gameObject.SetActive (true);
	}

	/// <summary>
	/// Grants badge 1000 if it is not already owned, runs the map's get-badge effect for it, hides
	/// the popup and starts Step_14. If the badge is already present, its gauge values are left as
	/// they are.
	/// </summary>
	private void OnBadgeEnd()
	{
        if (!BingoManager.has_badge_.ContainsKey(1000))
        {
            BingoManager.has_badge_.Add(1000, true);
            // The map reads an owned badge's gauge with it; a badge just earned is full.
            BingoManager.cur_badge_[1000] = 1;
            BingoManager.max_badge_[1000] = 1;
        }

		LobbyController lobby_controller = GameObject.Find("LobbyController").GetComponent<LobbyController>();
        List<uint> badge_being_get_effect = new List<uint>();
        badge_being_get_effect.Add(1000);
        // The effect receives a list holding only 1000 and an empty string.
        StartCoroutine(lobby_controller.obj_map_manager_.QueueSheetAfterGetBadge(badge_being_get_effect, string.Empty));

		transform.FindChild ("newbie_badge").gameObject.SetActive (false);

        StartCoroutine(Step_14());
	}

    /// <summary>
    /// Shows the closing line, then sends the tutorial end request, reloads the lobby and clears
    /// the tutorial flag.
    /// </summary>
    public IEnumerator Step_14()
    {
        yield return new WaitForSeconds(1);

        yield return StartCoroutine(PrintCharacterMessage(LocalStringManager.Instance.GetLocalString("TUTO_23")));

        // The END_ACK handler is the empty method below, so the reply changes no state.
        BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_TUTORIAL_END_ACK, OnRecvTutorialEnd);
        var req_tutorial_end = new packet.gTutorialEnd();
        NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_TUTORIAL_END, NetworkManager.ToByteArray(req_tutorial_end));

        Resources.UnloadUnusedAssets();
        Application.LoadLevel("lobby");
        BingoManager.is_tutorial_ = false;
    }

    private void OnRecvTutorialEnd(ClientSocket client, byte[] buff)
    {
    }

	/// <summary>
	/// Shows the character bubble, types _text into obj_message_label_, then waits for a press and
	/// hides everything. Callers yield on it, so each line has to be dismissed before the next one
	/// runs.
	/// </summary>
	private IEnumerator PrintCharacterMessage(string _text)
	{
		obj_character_.gameObject.SetActive(true);
		obj_character_.FindChild ("message").gameObject.SetActive(true);
        obj_message_label_.gameObject.SetActive(true);
		
		yield return StartCoroutine (AnimatingText (obj_message_label_, _text));
		
		// The touch guide appears only after typing ends. Presses made while text is still typing
		// are not checked, so they do not skip it.
		obj_character_.FindChild("touch_guide").gameObject.SetActive(true);
		
		while(true)
		{
			// Left mouse button down, checked once per frame. Unity also reports a single touch
			// this way by default.
			if(Input.GetMouseButtonDown(0))
			{
				obj_character_.FindChild("message_label").gameObject.SetActive(false);
				obj_character_.FindChild ("message").gameObject.SetActive(false);
				obj_character_.FindChild("touch_guide").gameObject.SetActive(false);
				
				
				break;
			}
			
			yield return null;
		}
		
		// The whole character is hidden after each line and shown again by the next call.
		obj_character_.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Reveals _text one character at a time. It pauses 0.1 seconds after a space and 0.02 seconds
	/// after any other character, so "Hi there" takes 7 × 0.02 + 0.1 = 0.24 seconds. An empty
	/// string leaves the label untouched and finishes at once.
	/// </summary>
	private IEnumerator AnimatingText(UILabel _obj_target_label, string _text)
	{
		string temp = string.Empty;
		for(int i=0; i<_text.Length; i++)
		{
			temp += _text[i];
			_obj_target_label.text = temp;
			
			if(_text[i] == ' ')
			{
				yield return new WaitForSeconds (0.1f);
			}
			
			else
			{
				yield return new WaitForSeconds (0.02f);
			}
		}
	}
	
}
