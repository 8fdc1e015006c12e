/*
 * Runs the message inbox. It builds one row per message from a message-box packet and sends accept
 * requests. It then applies the server's accept and ignore replies to the rows and the wallet. The
 * network callbacks only decode the reply into a field. Update handles it on its next frame and
 * sets the field back to null, so each reply is applied once. Rows are found by scanning the
 * grid's children and matching MessageInBoxGUI.id_ to the message ids.
 */
using UnityEngine;
using System.Collections;

public class MessageCenterGUI : MonoBehaviour {

	public GameObject message_center_prefab_;

	public UIGrid grid_;
	public UIScrollView scroll_view_;
	
	public UITexture if_no_message_;
	public GameObject obj_accept_all_btn_;

	/// <summary>
	/// Each holds the latest decoded reply until Update consumes it.
	/// </summary>
	private packet.gMsgAcceptAck packet_msg_accept_ack_;
	private packet.gMsgIgnoreAck packet_msg_ignore_ack_;

	private void Start() {
		BingoManager.client.SetRecvDelegate(
			ePacketType.BINGO_PACKET_MSG_ACCEPT_ACK,
			new NetworkDelegate.RecvDelegate(OnRecvMsgAcceptAck)
		);

		BingoManager.client.SetRecvDelegate(
			ePacketType.BINGO_PACKET_MSG_IGNORE_ACK,
			new NetworkDelegate.RecvDelegate(OnRecvMsgIgnoreAck)
		);
	}

	private void OnRecvMsgAcceptAck(ClientSocket client, byte[] buff) {
		packet_msg_accept_ack_ = NetworkManager.ToObject<packet.gMsgAcceptAck>(buff) as packet.gMsgAcceptAck;
	}

	private void OnRecvMsgIgnoreAck(ClientSocket client, byte[] buff) {
		packet_msg_ignore_ack_ = NetworkManager.ToObject<packet.gMsgIgnoreAck>(buff) as packet.gMsgIgnoreAck;
	}

	/// <summary>
	/// Accept replies are checked first; an ignore reply set in the same frame waits for a later
	/// Update.
	/// </summary>
	private void Update() {

		if(packet_msg_accept_ack_ != null) {
			// A failed accept with error 27 only shows an alert under UI Root with the LOBBY_06
			// text. Other failures reach the loop but change no row, since each match also
			// requires ret.
			if(packet_msg_accept_ack_.ret == false && packet_msg_accept_ack_.err == 27) {
				GameObject	message_box = Instantiate(Resources.Load("Prefab/ui_alert_message_center")) as GameObject;
				message_box.GetComponent<AlertInLobby_GUI>().obj_description_.text = LocalStringManager.Instance.GetLocalString("LOBBY_06");
				message_box.transform.parent = GameObject.Find("UI Root").transform;
				message_box.transform.localScale = Vector3.one;
				packet_msg_accept_ack_ = null;
				return;
			}
			
			for(int i = grid_.transform.childCount - 1; i >= 0; --i) {
				Transform		child = grid_.transform.GetChild(i);
				if(child == null)	continue;
				
				MessageInBoxGUI	item = child.GetComponent<MessageInBoxGUI>();
				
				if(item == null) continue;
				
				// Each accepted message in the ack confirms its row; accept-all lists several.
				foreach(packet.gMsgAcceptAck.Msg msg in packet_msg_accept_ack_.msgs)
				if(item.id_ == msg.id && packet_msg_accept_ack_.ret == true) {
					item.ConfirmMessage();
					
					// Ticket-type messages add their value to the ticket count and coin-type ones
					// to money; the value string is parsed with int.Parse, and other types only
					// confirm the row.
					if(msg.type == packet.MsgType.MSG_SOCIAL_TICKET ||
					   msg.type == packet.MsgType.MSG_FIRST_PURCHASE_TICKET ||
					   msg.type == packet.MsgType.MSG_MANAGER_TICKET ||
					   msg.type == packet.MsgType.MSG_TICKET ||
					   msg.type == packet.MsgType.MSG_COUPON_TICKET ||
					   msg.type == packet.MsgType.MSG_BINGO_POINT_TICKET ) {
						GameObject.Find("LobbyController").GetComponent<LobbyController>().Panel_Wallet_GUI_.CalcTicket(int.Parse(msg.value));
					} else if(msg.type == packet.MsgType.MSG_COIN ||
					 msg.type == packet.MsgType.MSG_FIRST_PURCHASE_COIN ||
					 msg.type == packet.MsgType.MSG_MANAGER_COIN ||
					 msg.type == packet.MsgType.MSG_COUPON_COIN ||
					 msg.type == packet.MsgType.MSG_TOURNAMENT_OPEN_BONUS) {
						GameObject.Find("LobbyController").GetComponent<LobbyController>().Panel_Wallet_GUI_.CalcMoney(int.Parse(msg.value));
					}
				}
			}
			
			packet_msg_accept_ack_ = null;
		}
		else if(packet_msg_ignore_ack_ != null) {
			
			for(int i = grid_.transform.childCount - 1; i >= 0; --i) {
				Transform		child = grid_.transform.GetChild(i);
				if(child == null)	continue;
				
				MessageInBoxGUI	item = child.GetComponent<MessageInBoxGUI>();
				
				if(item == null) continue;
				
				// Ignoring hides the accept button of the matching row only.
				if(item.id_ == packet_msg_ignore_ack_.id) {
					item.obj_button_accept_.gameObject.SetActive(false);
				}
			}
			packet_msg_ignore_ack_ = null;
		}
	}


	public void InitializeFromPacket(packet.gMsgBoxAck _ack) {
		
		// With no messages the placeholder image is shown and any existing rows are left as they
		// are.
		if(_ack.msgs.Count == 0) {
			if_no_message_.mainTexture = BingoManager.asset_bundle_.Load("nomessage", typeof(Texture2D)) as Texture2D;
			if_no_message_.gameObject.SetActive(true);
			return;
		}
		
		for(int i = grid_.transform.childCount - 1; i >= 0; --i) {
			Transform		child = grid_.transform.GetChild(i);
			if(child == null)	continue;
			GameObject		child_go = child.gameObject;
			if(child_go == null) continue;
			// Old rows are destroyed at once, before the new rows are added to the same grid.
			NGUITools.DestroyImmediate(child_go);
		}
	
		for(int i = 0; i < _ack.msgs.Count; ++i) {
			// Both invite reward types are skipped and get no row.
			if(_ack.msgs[i].type == packet.MsgType.MSG_BINGO_INVITE_REWARD_ONE || _ack.msgs[i].type == packet.MsgType.MSG_BINGO_INVITE_REWARD_BLOCK)
				continue;
			
			GameObject	message_center = NGUITools.AddChild(grid_.gameObject, message_center_prefab_);
			message_center.GetComponent<UIDragScrollView>().scrollView = scroll_view_;
			message_center.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
			
			message_center.name = ""+ _ack.msgs[i].id;
			
			message_center.GetComponent<MessageInBoxGUI>().Initialize(_ack.msgs[i]);
		}
		// The reposition runs after a 0.01 second wait rather than in this call.
		StartCoroutine(RepositionScroll());
	}

	public MessageInBoxGUI GetMessage(ulong _msg_id) {
		for(int i = grid_.transform.childCount - 1; i >= 0; --i) {
			Transform		child = grid_.transform.GetChild(i);
			if(child == null)	continue;
			
			MessageInBoxGUI	item = child.GetComponent<MessageInBoxGUI>();
			
			if(item == null) continue;
			
			if(item.id_ == _msg_id)
				return item;
		}
		// Null when no row carries that id.
		return null;
	}

	private void OnAcceptAll() {
		packet.gMsgAccept	message = new packet.gMsgAccept();

		for(int i = grid_.transform.childCount - 1; i >= 0; --i) {
			Transform		child = grid_.transform.GetChild(i);
			if(child == null)	continue;
			
			MessageInBoxGUI	item = child.GetComponent<MessageInBoxGUI>();
			
			if(item == null) continue;
			
			// Collects every row not yet accepted; the request is sent even when the list is
			// empty.
			if(!item.is_accept_) {
				message.id.Add(item.id_);
			}
		}

		NetworkManager.Send(BingoManager.client , ePacketType.BINGO_PACKET_MSG_ACCEPT, NetworkManager.ToByteArray(message));
	}
	
	public IEnumerator RepositionScroll() {
		yield return new WaitForSeconds(0.01f);
		
		grid_.repositionNow = true;
		grid_.Reposition();
		
		scroll_view_.ResetPosition();
		scroll_view_.GetComponent<UIPanel>().Refresh();
	}

	private void OnCloseMessageBox() {
		SoundManager.Instance.Play("ui_button_a", 0.3f);
		// Destroys the whole inbox object, rows included.
		Destroy(gameObject);
	}

}
