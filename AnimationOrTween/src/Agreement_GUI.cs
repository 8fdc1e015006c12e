/*
 * Two-step agreement panel: each agree button turns its sprite green and sets its flag, and once
 * both flags are set a coroutine waits one second, hides the panel and stores "agreement_in_title"
 * as 1 in PlayerPrefs. Detail buttons open the terms or privacy page under the file server's CDN
 * base URL.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Agreement_GUI : MonoBehaviour {


	public UISprite obj_button_gameservice_agree_;
	public UISprite obj_button_personal_info_agree_;
	bool is_agree_gameservice_;
	bool is_agree_personal_info_;


	// Use this for initialization
	void Start () {
		// The panel starts hidden, so it stays invisible until something else activates it.
		this.gameObject.SetActive(false);
	}
	
	void OnButtonAgreement(GameObject _button)
	{
		if (_button == obj_button_gameservice_agree_.gameObject) {
			obj_button_gameservice_agree_.spriteName = "button_agree_green";
			is_agree_gameservice_ = true; 
		} else if (_button == obj_button_personal_info_agree_.gameObject) {
			obj_button_personal_info_agree_.spriteName = "button_agree_green";
			is_agree_personal_info_ = true;
		}
		// Checked after either button, so whichever agreement comes second starts the close.
		if (is_agree_gameservice_ == true && is_agree_personal_info_ == true) {
			StartCoroutine(SetActiveFalseForSeconds());
		}
	}

	IEnumerator SetActiveFalseForSeconds()
	{
		yield return new WaitForSeconds(1.0f);
		this.gameObject.SetActive(false);

		PlayerPrefs.SetInt("agreement_in_title",1);
	}

	void OnButtonShowDetailDesc(GameObject _detail)
	{
		// Chooses the page by the GameObject's name; any other name opens nothing.
		switch(_detail.name){
		case "gameservice_detal":
			Application.OpenURL(FileServer.CDNUrl () + "/tos.html");
			break;
		case "personalinfo_detail":
			Application.OpenURL(FileServer.CDNUrl () + "/privacy.html");
			break;
		}
	}

	void OnDestroy(){}
}
