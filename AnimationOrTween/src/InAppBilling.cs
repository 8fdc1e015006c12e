/*
 * Creates and initializes the Android billing platform on construction and caches whether it
 * reports billing support. PurchaseProduct queries the same product list again and starts the
 * purchase through GoogleIAB directly.
 */
using UnityEngine;

public class InAppBilling {

	IAB_Platform		iab_platform_;
	private bool 		is_support_billing_;

	public InAppBilling() {
		is_support_billing_ = false;

		iab_platform_ = new IAB_Android();
		iab_platform_.Init();

		is_support_billing_ = iab_platform_.isSupport();
	}

	public void PurchaseProduct(string _product_id) {
		Prime31.AbstractManager.createThreadingCallbackHelper();

		string[] list = {"fshop_coin_400", "fshop_coin_800", "fshop_coin_4000", "fshop_coin_8000", "fshop_coin_36000",
						"fshop_ticket_10", "fshop_ticket_20", "fshop_ticket_100", "fshop_ticket_200", "fshop_ticket_900"};

		GoogleIAB.queryInventory(list);

		GoogleIAB.purchaseProduct(_product_id);
	}

	public bool isSurpportBilling() {
		// Fixed at construction; later changes in support are not seen.
		return is_support_billing_;
	}
}
