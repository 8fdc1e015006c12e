/*
 * Shows the player's name, picture, level, coins, tickets and experience in the lobby wallet
 * panel. Initialize fills in the player's identity according to login type and then calls Refresh.
 * Refresh copies totals from BingoManager into the local fields and labels. CalcMoney and
 * CalcTicket adjust the local totals by a delta until the next Refresh replaces them.
 */
using UnityEngine;

public class UserWalletGUI : MonoBehaviour {

	public UITexture            obj_profile_img_;

	public UILabel              obj_player_lv_label_;

	public UILabel              obj_user_name_;

	public UISprite             obj_xp_bar_;

	public UILabel              obj_money_label_;

	public UILabel              obj_ticket_label_;

	public UISprite              obj_coin_highlight_;
	public UISprite              obj_ticket_highlight_;
	public UISprite              obj_xp_highlight_;

	public UISprite              obj_coin_;
	public UISprite              obj_ticket_;
	public UISprite              obj_xp_;
	
	public UILabel              obj_exp_label_;
	
	// user info - for main lobby
	
	public int money_;
	
	public int ticket_;
	
	public int xp;
	
	public int xp_max;
	
	public int level;

	public void CalcMoney(int _number) {
		money_ += _number;
		// "#,###" groups thousands with the current culture's separator, so 12345 becomes
		// "12,345", but it formats 0 as an empty string, hence the next line.
		string str = string.Format("{0:#,###}", money_);
		if(money_ == 0) str = "0";
		// Unity's bool check skips labels that are unassigned or destroyed.
		if(obj_money_label_) obj_money_label_.text = str;
	}

	public void CalcTicket(int _number) {
		ticket_ += _number;
		string str = string.Format("{0:#,###}", ticket_);
		if(ticket_ == 0) str = "0";
		if(obj_ticket_label_) obj_ticket_label_.text = str;
	}

	public void Initialize() {
		if(BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER)
		{
			if(obj_user_name_) obj_user_name_.text = BandSDKManager.Instance.player_info_.user_name_;
			if(obj_profile_img_) StartCoroutine(WWWFunction.GetPictureFromUrl(obj_profile_img_, BandSDKManager.Instance.player_info_.user_img_link_ + "?type=s75"));
		}
		else if(BingoManager.user_type_ == BingoManager.eLoginType.FACEBOOK_USER)
		{
			if(obj_user_name_) obj_user_name_.text = BingoManager.user_name_;
			if(obj_profile_img_) StartCoroutine(WWWFunction.DownPic(obj_profile_img_, BingoManager.user_key_, 78, 78));
		}
		else if(BingoManager.user_type_ == BingoManager.eLoginType.GUEST_USER)
		{
			// Unlike the other branches, this one requires obj_user_name_ to be assigned.
			obj_user_name_.text = BingoManager.user_name_;
		}

		Refresh();
	}

	public void Refresh() {
		money_			= (int)BingoManager.Instance.player_coin_;
		ticket_ 		= (int)BingoManager.Instance.player_ticket_;
		xp				= (int)BingoManager.Instance.player_xp_;
		xp_max 			= (int)BingoManager.Instance.player_xp_max_;
		level			= (int)BingoManager.player_level_;
		
		string str = string.Format("{0:#,###}", money_);
		if(money_ == 0) str = "0";
		if(obj_money_label_) obj_money_label_.text = str;

		str = string.Format("{0:#,###}", ticket_);
		if(ticket_ == 0) str = "0";
		if(obj_ticket_label_) obj_ticket_label_.text = str;

		if(obj_player_lv_label_) obj_player_lv_label_.text = level.ToString();
		
		// Example: 150 of 600 XP fills 0.25 of the bar; with xp_max 0 the float division gives
		// infinity or NaN instead of throwing.
		if(obj_xp_bar_) obj_xp_bar_.fillAmount = ((float)xp / (float)xp_max);
		
		if(obj_exp_label_) obj_exp_label_.text = xp + "/" + xp_max;
	}
}
