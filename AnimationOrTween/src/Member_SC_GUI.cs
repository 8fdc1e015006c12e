/*
 * Shows one member row in a scroll list and downloads its profile picture from a URL into
 * obj_profile_img_.
 */
using UnityEngine;
using System.Collections;

public class Member_SC_GUI : cUIScrollListBase {

	// FB 정보
	public UITexture	obj_profile_img_;
	public UILabel		obj_user_name_;
	public UILabel		obj_user_level_;
		
	public GameObject	obj_is_online_;
	public GameObject	obj_send_gift_;
	public GameObject	obj_send_ticket_;
	
	public GameObject	obj_app_member_;
	public GameObject 	obj_not_app_member_;
	public UISprite	obj_button_invite_;
	
	public string		user_key_;

	/// <summary>
	/// Stops any running load first so only the newest URL's texture lands; a null URL keeps the
	/// current picture.
	/// </summary>
	public void LoadUserData(string _img_src) {
		StopCoroutine("LoadPicture");
		
		if(_img_src != null) {
			if(obj_profile_img_.mainTexture != null) {
				DestroyImmediate(obj_profile_img_.mainTexture);
				obj_profile_img_.mainTexture = null;
			}
			StartCoroutine("LoadPicture", _img_src);
		}
	}
	
	private IEnumerator LoadPicture(string _img_src) {
		WWW	www = new WWW(_img_src);
		yield return www;
		
		// The row may be destroyed during the download, and Unity makes a destroyed object compare
		// equal to null.
		if(this == null)
			yield break;
		
		if(www.error != null) {

		} else {
			Texture2D	tex = www.texture;
			www.Dispose();

			obj_profile_img_.mainTexture = tex;
		}
	}
}
