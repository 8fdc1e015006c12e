/*
 * Runs the lobby item shop screen: it switches between coin, ticket and item tabs, sends purchase
 * requests and shows their results. Initialize picks the starting tab and has to run before Start
 * for that choice to count, because Start reads it after registering handlers for the two purchase
 * acks and resetting every tab and page. The receive handlers only store the decoded ack in a
 * field; Update later consumes one ack per frame, checking the item ack first. For a bone ack it
 * adds the bought items to BingoManager's inventory. Bone purchases check and lower a local coin
 * copy before the server answers.
 */
using UnityEngine;

public class ItemShopGUI : MonoBehaviour 
{

	/// <summary>
	/// Starting tab passed to Initialize; each value maps to one of the three tab objects.
	/// </summary>
	public enum ETAB
	{
		eTabCoins,
		eTabTickets,
		eTabItem
	};


	
	/// <summary>
	/// Local coin balance used only by OnBuyBoneItem's affordability check, lowered by each bone
	/// purchase it sends.
	/// </summary>
	private int nTotalcoin;
	/// <summary>
	/// Parent name of the bone button currently toggled on ("power", "ultra" or "super"), or empty
	/// when none is selected.
	/// </summary>
	string choose_one = string.Empty;

	/// <summary>
	/// Tab opened by Start; if neither Initialize nor the inspector sets it, Start leaves every
	/// page hidden.
	/// </summary>
	public GameObject obj_selected_tab_;
	

	public GameObject obj_coin_tab_;
	public GameObject obj_ticket_tab_;
	public GameObject obj_item_tab_;


	public GameObject obj_coin_page_;
	public GameObject obj_ticket_page_;
	public GameObject obj_item_page_;

	public Transform obj_hot_deal_ani_;

	/// <summary>
	/// Overlays turned on by RefreshBoneButtonBg according to which bone is selected; Start and
	/// every refresh first turn all three off.
	/// </summary>
	public UISprite obj_inventory_common_black_;
	public UISprite obj_inventory_uncommon_black_;
	public UISprite obj_inventory_rare_black_;


	/// <summary>
	/// Count labels for bone items, one per inventory key, filled by RefreshInventory.
	/// </summary>
	public UILabel obj_inventory_count_random_ball_one_;
	public UILabel obj_inventory_count_coin_double_;
	public UILabel obj_inventory_count_random_ball_two_;
	public UILabel obj_inventory_count_xp_double_;
	public UILabel obj_inventory_count_bomb_p_;
	public UILabel obj_inventory_count_bomb_x_;
	public UILabel obj_inventory_count_random_ball_three_;
	public UILabel obj_inventory_count_bomb_a_;
	public UILabel obj_inventory_count_instant_bingo_;


	public void Initialize(ETAB _tab_type)
	{
		// Aspect ratio check: 4:3 gives 1.333 and is shrunk to 0.87, while 16:9 gives 1.78 and
		// keeps its scale.
		float pivot = (float)Screen.width / (float)Screen.height;
		if (pivot <= 1.34f)
		{
			this.transform.localScale = new Vector3(0.87f, 0.87f, 1.0f);
			// The tween target is set to the same scale so the opening tween does not grow the
			// panel back past 0.87.
			this.GetComponent<TweenScale>().@to = new Vector3(0.87f, 0.87f, 1.0f);
		}
		switch (_tab_type)
		{
			case ItemShopGUI.ETAB.eTabCoins : 
				obj_selected_tab_ = obj_coin_tab_; break;
			case ItemShopGUI.ETAB.eTabTickets : 
				obj_selected_tab_ = obj_ticket_tab_; break;
			case ItemShopGUI.ETAB.eTabItem : 
				obj_selected_tab_ = obj_item_tab_; break;
		}
	}


	#region Packet Implement

	// 아이템 구매의 경우
	void OnButtonBuyItem(GameObject _obj_item)
	{
		// The clicked object's name must be a number or Parse throws; the round trip also
		// normalizes it, so "0042" is sent as "42".
		uint item_id = uint.Parse(_obj_item.name);
		packet.gBuyInGameItem buy = new packet.gBuyInGameItem();
		buy.id = item_id.ToString();

		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_BUY_INGAME_ITEM, NetworkManager.ToByteArray(buy));
	}

	/// <summary>
	/// Written by the network receive callbacks and read and cleared by Update, which handles them
	/// on the next frame.
	/// </summary>
	private packet.gBuyInGameItemAck packet_buy_item_ack_ = null;
	private packet.gBuyBoneItemAck packet_buy_bone_item_ack_ = null;

	// Use this for initialization
	void Start()
	{

		// The coin count is copied once when the shop opens from the lobby's wallet panel, which
		// bone purchases lower; later changes from outside this screen are not seen by the
		// affordability check.
		nTotalcoin = GameObject.Find("LobbyController").GetComponent<LobbyController>().Panel_Wallet_GUI_.money_;
		// Routes the two purchase acks from the shared client to this screen's handlers.
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_BUY_INGAME_ITEM_ACK, new NetworkDelegate.RecvDelegate(this.OnRecvBuyInGameItemAck));
		BingoManager.client.SetRecvDelegate(ePacketType.BINGO_PACKET_BUY_BONE_ITEM_ACK, new NetworkDelegate.RecvDelegate(this.OnRecvBuyBoneItemAck));

		SetDisableTab(obj_coin_tab_);
		SetDisableTab(obj_ticket_tab_);
		SetDisableTab(obj_item_tab_);

		obj_coin_page_.SetActive(false);
		obj_ticket_page_.SetActive(false);
		obj_item_page_.SetActive(false);

		// Opening the chosen tab enables its sprite and page and positions the hot deal marker.
		if (obj_selected_tab_)
		{
			OnClcikTab(obj_selected_tab_);
		}
		// 아이템 각 인벤토리
		obj_inventory_common_black_.gameObject.SetActive(false);
		// No bone is selected at open, so all rarity overlays start hidden.
		obj_inventory_uncommon_black_.gameObject.SetActive(false);
		obj_inventory_rare_black_.gameObject.SetActive(false);

		RefreshInventory();
	}

	void OnRecvBuyInGameItemAck(ClientSocket client, byte[] buff)
	{
		packet_buy_item_ack_ = NetworkManager.ToObject<packet.gBuyInGameItemAck>(buff) as packet.gBuyInGameItemAck;

	}

	void OnRecvBuyBoneItemAck(ClientSocket client, byte[] buff)
	{
		packet_buy_bone_item_ack_ = NetworkManager.ToObject<packet.gBuyBoneItemAck>(buff) as packet.gBuyBoneItemAck;
	}

	// Update is called once per frame
	void Update()
	{

		if (packet_buy_item_ack_ != null)
		{
			// A failed item purchase is dropped silently; clearing the field stops it being
			// handled again next frame.
			if (packet_buy_item_ack_.ret == false)
			{
				packet_buy_item_ack_ = null;
				return;
			}
			// On success a wallet request is sent so the balance is fetched again from the server.
			packet.gWallet packet1 = new packet.gWallet();
			NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_WALLET, NetworkManager.ToByteArray(packet1));

			GameObject obj_description = Instantiate(Resources.Load("Prefab/ui_complete_buyitem") as GameObject) as GameObject;
			obj_description.transform.parent = GameObject.Find("UI Root").transform;
			obj_description.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

			string str = string.Empty;


			// 환산해서 표기해줌

			switch (packet_buy_item_ack_.id)
			{
				// The shown amount can differ from the number in the id, e.g. "fshop_coin_800"
				// displays "880 coins"; an id not listed leaves str empty and the alert reads only
				// " Purchase succeeded.".
				case "fshop_coin_400" : str = "400 coins"; break;
				case "fshop_coin_800" : str = "880 coins"; break;
				case "fshop_coin_4000" : str = "4,800 coins"; break;
				case "fshop_coin_8000" : str = "10,400 coins"; break;
				case "fshop_coin_36000" : str = "50,400 coins"; break; 
				case "fshop_ticket_10" : str = "10 tickets"; break; 
				case "fshop_ticket_20" : str = "20 tickets"; break; 
				case "fshop_ticket_100" : str = "120 tickets"; break; 
				case "fshop_ticket_200" : str = "260 tickets"; break; 
				case "fshop_ticket_900" : str = "1,260 tickets"; break;
			}
			obj_description.GetComponent<AlertInLobby_GUI>().obj_description_.text = str + " Purchase succeeded.";
			obj_description.GetComponent<AlertInLobby_GUI>().obj_description_.Update();
			packet_buy_item_ack_ = null;
		}
		// 뼈 아이템구매시에
		else if (packet_buy_bone_item_ack_ != null)
		{
			// Each entry in the ack adds one to its count, so an item listed twice adds two; a
			// type not yet in the inventory starts at 1.
			foreach (packet.BoneItemType item in packet_buy_bone_item_ack_.items)
			{

				// 인벤토리 갯수 추가 !
				if (BingoManager.Instance.inventory_.ContainsKey(item))
				{	
					BingoManager.Instance.inventory_[item]++;
				}
				else
				{
					BingoManager.Instance.inventory_.Add(item, 1);
				}
			}

			RefreshInventory();
	
			packet_buy_bone_item_ack_ = null;
		}
	}
	#endregion
	/// <summary>
	/// Shows each bone item's count label only when its type is a key in the shared inventory; a
	/// key with count 0 is still shown as "0".
	/// </summary>
	void RefreshInventory()
	{

		// red ball
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.RANDOM_ONE))
		{
			obj_inventory_count_random_ball_one_.gameObject.SetActive(true);
			obj_inventory_count_random_ball_one_.text = BingoManager.Instance.inventory_[packet.BoneItemType.RANDOM_ONE].ToString();
		}
		else
		{
			obj_inventory_count_random_ball_one_.gameObject.SetActive(false);
		}


		// coin x2
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.DOUBLE_COIN))
		{
			obj_inventory_count_coin_double_.gameObject.SetActive(true);
			obj_inventory_count_coin_double_.text = BingoManager.Instance.inventory_[packet.BoneItemType.DOUBLE_COIN].ToString();
		}
		else
		{
			obj_inventory_count_coin_double_.gameObject.SetActive(false);
		}
		// purple ball
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.RANDOM_TWO))
		{
			obj_inventory_count_random_ball_two_.gameObject.SetActive(true);
			obj_inventory_count_random_ball_two_.text = BingoManager.Instance.inventory_[packet.BoneItemType.RANDOM_TWO].ToString();
		}
		else
		{
			obj_inventory_count_random_ball_two_.gameObject.SetActive(false);
		}

		// exp x2
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.DOUBLE_XP))
		{
			obj_inventory_count_xp_double_.gameObject.SetActive(true);
			obj_inventory_count_xp_double_.text = BingoManager.Instance.inventory_[packet.BoneItemType.DOUBLE_XP].ToString();
		}
		else
		{
			obj_inventory_count_xp_double_.gameObject.SetActive(false);
		}

		// boom p
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.BOMB_P))
		{
			obj_inventory_count_bomb_p_.gameObject.SetActive(true);
			obj_inventory_count_bomb_p_.text = BingoManager.Instance.inventory_[packet.BoneItemType.BOMB_P].ToString();
		}
		else
		{
			obj_inventory_count_bomb_p_.gameObject.SetActive(false);
		}

		// boom x
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.BOMB_X))
		{
			obj_inventory_count_bomb_x_.gameObject.SetActive(true);
			obj_inventory_count_bomb_x_.text = BingoManager.Instance.inventory_[packet.BoneItemType.BOMB_X].ToString();
		}
		else
		{
			obj_inventory_count_bomb_x_.gameObject.SetActive(false);
		}

		// blue ball
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.RANDOM_THREE))
		{
			obj_inventory_count_random_ball_three_.gameObject.SetActive(true);
			obj_inventory_count_random_ball_three_.text = BingoManager.Instance.inventory_[packet.BoneItemType.RANDOM_THREE].ToString();
		}
		else
		{
			obj_inventory_count_random_ball_three_.gameObject.SetActive(false);
		}

		// boom A
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.BOMB_A))
		{
			obj_inventory_count_bomb_a_.gameObject.SetActive(true);
			obj_inventory_count_bomb_a_.text = BingoManager.Instance.inventory_[packet.BoneItemType.BOMB_A].ToString();
		}
		else
		{
			obj_inventory_count_bomb_a_.gameObject.SetActive(false);
		}

		// bingo
		if (BingoManager.Instance.inventory_.ContainsKey(packet.BoneItemType.INSTANT))
		{
			obj_inventory_count_instant_bingo_.gameObject.SetActive(true);
			obj_inventory_count_instant_bingo_.text = BingoManager.Instance.inventory_[packet.BoneItemType.INSTANT].ToString();
		}
		else
		{
			obj_inventory_count_instant_bingo_.gameObject.SetActive(false);
		}
	}


	/// <summary>
	/// Resets all three tabs to their "1" sprite and hides all pages, then enables only the
	/// selected tab and its page.
	/// </summary>
	private void OnClcikTab(GameObject _selected_tab)
	{

		SetDisableTab(obj_coin_tab_);
		SetDisableTab(obj_ticket_tab_);
		SetDisableTab(obj_item_tab_);
		SetEnableTab(_selected_tab);

		obj_coin_page_.SetActive(false);
		obj_ticket_page_.SetActive(false);
		obj_item_page_.SetActive(false);

		// Tabs are matched by object name, not by reference, so the three tab objects need
		// distinct names.
		if (_selected_tab.name == obj_coin_tab_.name)
		{
			obj_coin_page_.SetActive(true);
			// The hot deal marker sits at x 251 for the coin and ticket pages and at x -53 for the
			// item page.
			obj_hot_deal_ani_.localPosition = new Vector2(251.0f, 86.0f);
		}
		else if (_selected_tab.name == obj_ticket_tab_.name)
		{
			obj_ticket_page_.SetActive(true);
			obj_hot_deal_ani_.localPosition = new Vector2(251.0f, 86.0f);
		}
		else if (_selected_tab.name == obj_item_tab_.name)
		{
			obj_item_page_.SetActive(true);
			obj_hot_deal_ani_.localPosition = new Vector2(-53.0f, 86.0f);
		}
	}

	void SetEnableTab(GameObject _obj_tab)
	{
		UISprite obj_sprite = _obj_tab.GetComponent<UISprite>();
		// Sprite names are the tab's base name plus a suffix, e.g. "itemshop_tab_coins2" when
		// enabled and "itemshop_tab_coins1" when disabled.
		obj_sprite.spriteName = GetSpriteName(_obj_tab) + "2";
		obj_sprite.MakePixelPerfect();
	}

	void SetDisableTab(GameObject _obj_tab)
	{
		UISprite obj_sprite = _obj_tab.GetComponent<UISprite>();
		obj_sprite.spriteName = GetSpriteName(_obj_tab) + "1";
		obj_sprite.MakePixelPerfect();
	}

	/// <summary>
	/// Maps the fixed tab object names to sprite base names; any other name gives an empty base, so
	/// the sprite becomes just "1" or "2".
	/// </summary>
	string GetSpriteName(GameObject _obj_tab)
	{
		if (_obj_tab.name.Equals("4.coin_tab"))
		{
			return "itemshop_tab_coins";
		}
		else if (_obj_tab.name.Equals("5.ticket_tab"))
		{
			return "itemshop_tab_ticket";
		}
		else if (_obj_tab.name.Equals("6.item_tab"))
		{
			return "itemshop_tab_item";
		}
		return string.Empty;
	}

	private void OnClickClose()
	{
		Destroy(this.gameObject);
	}

	void OnBuyRealMoneyItem(GameObject _object)
	{

		// gameObject의 transform parent 기준으로 어떤 물건을 누를꺼던지 SKU 코드를 갖고옴
		Transform tr = _object.transform.parent;
		// The product code comes from the button's parent name, so each purchasable button has to
		// sit under an object named with its code.
		BingoManager.Instance.PuncharseProduct(tr.name);
	}

	#region Bone Item Method

	void OnBoneItemToggle(GameObject _object)
	{
		// Clicking the bone that is already selected clears the selection; clicking another one
		// switches to it.
		if (choose_one == _object.transform.parent.name)
		{
			choose_one = string.Empty;
		}
		else
		{
			choose_one = _object.transform.parent.name;
		}
		RefreshBoneButtonBg();
	}

	public UISprite obj_power_bone_bg_;
	public UISprite obj_ultra_bone_bg_;
	public UISprite obj_super_bone_bg_;

	void OnBuyBoneItem(GameObject _object)
	{
		int need_coin = 0;
		packet.gBuyBoneItem buy_packet = new packet.gBuyBoneItem();
		// The parent name chooses the bone and its price: power 500, ultra 1000, super 2000 coins.
		// Any other name leaves need_coin at 0 and the bone at its default value.
		switch (_object.transform.parent.name)
		{
			case "power":		
				buy_packet.bone = packet.BoneType.BONE_POWER;
				need_coin = 500; break;
			case "ultra":		
				buy_packet.bone = packet.BoneType.BONE_ULTRA;
				need_coin = 1000; break;
			case "super":		
				buy_packet.bone = packet.BoneType.BONE_SUPER_ULTRA;
				need_coin = 2000;  break;
		}


		// Coins are deducted locally as soon as the request is sent, before the ack arrives. For
		// example, with 1200 coins buying ultra leaves 200, and a following power purchase (500)
		// shows the out-of-money alert instead.
		if (nTotalcoin >= need_coin)
		{
			NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_BUY_BONE_ITEM, NetworkManager.ToByteArray(buy_packet));
			// The lobby wallet panel and nTotalcoin are both lowered by the same amount, so the
			// two balances stay equal.
			GameObject.Find("LobbyController").GetComponent<LobbyController>().Panel_Wallet_GUI_.CalcMoney(need_coin * -1);
			nTotalcoin = nTotalcoin - need_coin;	

		}

		else
		{
			// 없으면 못 구매하는 메세지 출력
			GameObject obj_description = Instantiate(Resources.Load("Prefab/ui_alert_outofMoney") as GameObject) as GameObject;
			obj_description.transform.parent = GameObject.Find("UI Root").transform;
			obj_description.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
	}

	/// <summary>
	/// Clears every bone background and overlay, then highlights only the selected bone.
	/// </summary>
	void RefreshBoneButtonBg()
	{
		obj_power_bone_bg_.spriteName = "item selectbox1";
		obj_ultra_bone_bg_.spriteName = "item selectbox1";
		obj_super_bone_bg_.spriteName = "item selectbox1";

		obj_inventory_common_black_.gameObject.SetActive(false);
		obj_inventory_uncommon_black_.gameObject.SetActive(false);
		obj_inventory_rare_black_.gameObject.SetActive(false);

		// Power shows the uncommon and rare overlays, ultra shows only rare, and super shows none.
		if (choose_one == "power")
		{
			obj_power_bone_bg_.spriteName = "item selectbox2";
			obj_inventory_uncommon_black_.gameObject.SetActive(true);
			obj_inventory_rare_black_.gameObject.SetActive(true);
		}
		else if (choose_one == "ultra")
		{
			obj_ultra_bone_bg_.spriteName = "item selectbox2";
			obj_inventory_rare_black_.gameObject.SetActive(true);
		}
		else if (choose_one == "super")
		{
			obj_super_bone_bg_.spriteName = "item selectbox2";
		}
	}
	#endregion
}
