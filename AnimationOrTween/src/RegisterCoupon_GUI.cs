/*
 * Sends a coupon number typed in four input fields to the server, then shows the result in an
 * alert. The receive callback only stores the reply. Update then opens the alert, asks for a
 * wallet refresh after a success, sets the message and destroys this window.
 */
using System;
using packet;

using UnityEngine;

public class RegisterCoupon_GUI : MonoBehaviour {

	public UIInput[] objs_input_coupon_;
	private gCouponEnterAck enter_coupon_ack;	

	void Update() {
		if( enter_coupon_ack != null ) {
			// The alert is parented under "UI Root" with its scale reset to 1, which keeps it at
			// its prefab size.
			GameObject obj = Instantiate( Resources.Load("Prefab/ui_complete_coupon") as GameObject ) as GameObject;
			obj.transform.parent = GameObject.Find("UI Root").transform;
			obj.transform.localScale = new Vector3(1f, 1f, 1f);

			if( enter_coupon_ack.ret ) {
				// wallet packet
				gWallet wallet_req = new gWallet();
				// A successful coupon triggers a wallet request, so the shown balances pick up the
				// grant.
				NetworkManager.Send( BingoManager.client, ePacketType.BINGO_PACKET_WALLET, NetworkManager.ToByteArray(wallet_req) );
			}

			// A granted coin or ticket coupon shows the amount (a refusal also reads as the ticket
			// type, the type's default). Failures are told apart by error codes 24, 25 and 26.
			// Any other case leaves the alert's default text.
			if( enter_coupon_ack.ret && enter_coupon_ack.type == CouponType.COUPON_COIN ) 
				obj.GetComponent<AlertInLobby_GUI>().obj_description_.text = enter_coupon_ack.number.ToString() + "코인을 지급받았습니다.";
			else if( enter_coupon_ack.ret && enter_coupon_ack.type == CouponType.COUPON_TICKET ) 
				obj.GetComponent<AlertInLobby_GUI>().obj_description_.text = enter_coupon_ack.number.ToString() + "티켓을 지급받았습니다.";
			else if( enter_coupon_ack.err == 24 ) 
				obj.GetComponent<AlertInLobby_GUI>().obj_description_.text = "잘못된 쿠폰 번호 입니다. \n 다시 확인 해주세요.";
			else if( enter_coupon_ack.err == 25 ) 
				obj.GetComponent<AlertInLobby_GUI>().obj_description_.text = "사용가능 기한이 지난 쿠폰입니다";
			else if( enter_coupon_ack.err == 26 ) 
				obj.GetComponent<AlertInLobby_GUI>().obj_description_.text = "이미 사용된 쿠폰입니다.";

			// The reply is cleared before the window is destroyed, so it is handled only once.
			enter_coupon_ack = null;
			Destroy( this.gameObject );
		}
	}

	private void OnOkay() {
		// All four fields must be non-empty. Otherwise the click is ignored.
		for( int i = 0 ; i < 4 ; i++ ) {
			if( objs_input_coupon_[i].value.Equals( string.Empty ) ) {
				return;
			}
		}

		for( int i = 0 ; i < 4 ; i++ ) {
			// The inputs are locked once the request is sent, so the submitted code cannot be
			// edited while the reply is pending.
			objs_input_coupon_[i].enabled = false;
		}

		BingoManager.client.SetRecvDelegate( ePacketType.BINGO_PACKET_COUPON_ENTER_ACK, OnRecvCouponEnter );

		gCouponEnter _packet = new gCouponEnter();
		// The coupon number is the four fields joined with no separator. For example, "AB12",
		// "CD34", "EF56" and "GH78" give "AB12CD34EF56GH78".
		_packet.no = this.objs_input_coupon_[0].value + this.objs_input_coupon_[1].value + this.objs_input_coupon_[2].value + this.objs_input_coupon_[3].value;
		NetworkManager.Send( BingoManager.client, ePacketType.BINGO_PACKET_COUPON_ENTER, NetworkManager.ToByteArray(_packet) );
	}

	private void OnRecvCouponEnter(ClientSocket client, byte[] buff) {
		this.enter_coupon_ack = NetworkManager.ToObject<gCouponEnterAck>(buff) as gCouponEnterAck;
	}

	private void OnClose() {
		Destroy( this.gameObject );
	}

}
