/*
 * Connects the game to Google Play in-app billing through the Prime31 GoogleIAB plugin. Init sets
 * up the plugin, subscribes this object's handlers to GoogleIABManager events and queries the ten
 * coin and ticket products. Any purchases that the query finds already owned are consumed. A
 * successful purchase is consumed and then reported to the game server as a gBuyInGameItem packet
 * carrying the store's signature and purchase JSON.
 */
using UnityEngine;
using Prime31;

public class IAB_Android : IAB_Platform {
	
	public IAB_Android()
	{
	}

	/// <summary>
	/// Calling Init again subscribes every handler a second time, so each event would then run it
	/// twice.
	/// </summary>
	public void Init() {
		string base64EncodedPublicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		GoogleIAB.init(base64EncodedPublicKey);

		//IAB 이벤트 실행
		GoogleIABManager.billingSupportedEvent += OnBillingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += OnBillingNotSupportedEvent;
		GoogleIABManager.consumePurchaseFailedEvent += OnConsumePurchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += OnConsumePurchaseSucceededEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += OnpurchaseCompeteAwaitingVerificationEvent;
		GoogleIABManager.purchaseFailedEvent += OnPurchaseFailedEvent;
		GoogleIABManager.purchaseSucceededEvent += OnPurchaseSucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += OnQueryInventoryFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent += OnQueryInventorySucceededEvent;

		Prime31.AbstractManager.createThreadingCallbackHelper();

		string[] list = {"fshop_coin_400", "fshop_coin_800", "fshop_coin_4000", "fshop_coin_8000", "fshop_coin_36000",
						 "fshop_ticket_10", "fshop_ticket_20", "fshop_ticket_100", "fshop_ticket_200", "fshop_ticket_900"};

		GoogleIAB.queryInventory(list);
	}

	public bool isSupport()
	{
		
		// Reports subscription support, which InAppBilling stores as its billing-supported flag.
		return GoogleIAB.areSubscriptionsSupported();
	}

	public void PunchaseProduct(string _product_id) {
		GoogleIAB.purchaseProduct(_product_id);
	} 




	void OnpurchaseCompeteAwaitingVerificationEvent (string arg1, string arg2)
	{
	}

	void OnBillingSupportedEvent ()
	{
	}

	void OnBillingNotSupportedEvent (string obj)
	{
	}

	
	public void OnQueryInventoryFailedEvent (string _product_id) {
	}


	/// <summary>
	/// 여분의 상품 조회
	/// </summary>
	/// <param name="purchases"></param>
	/// <param name="skus">Skus</param>
	public void OnQueryInventorySucceededEvent (System.Collections.Generic.List<GooglePurchase> purchases, System.Collections.Generic.List<GoogleSkuInfo> skus)
	{
		Prime31.Utils.logObject(purchases);
		Prime31.Utils.logObject(skus);
		
		// Consuming each owned purchase lets the same consumable product be bought again.
		for (int i = 0; i < purchases.Count; i++)
		{
			//안드로이드 스토어에 상품채우기
			GoogleIAB.consumeProduct( purchases[i].productId );
		}
	}


	/// <summary>
	/// 상품 사용 실패
	/// </summary>
	public void OnConsumePurchaseFailedEvent (string _product_id) {
	}


	/// <summary>
	/// 상품 사용 성공
	/// </summary>
	public void OnConsumePurchaseSucceededEvent (GooglePurchase _product_id) {
	}

	//상품 구매 성공시 
	public void OnPurchaseSucceededEvent (GooglePurchase _product_id) {
		//토큰에서 상품 소모 빙고서버에서 소비
		GoogleIAB.consumeProduct(_product_id.productId);

		// The server receives the store's signature and original purchase JSON; sandbox is always
		// false here.
		packet.gBuyInGameItem buy_packet = new packet.gBuyInGameItem();
		buy_packet.sandbox = false;
		buy_packet.id = _product_id.productId;
		buy_packet.platform = packet.PlatformType.PLATFORM_ANDROID;
		buy_packet.signature = _product_id.signature;
		buy_packet.purchase_data = _product_id.originalJson;

		// Sent on the BingoManager client socket, hashed with the current digest key.
		NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_BUY_INGAME_ITEM, NetworkManager.ToByteArray(buy_packet));
	}
	
	//상품 구매 실패시
	public void OnPurchaseFailedEvent (string _product_id) {
	}
}
