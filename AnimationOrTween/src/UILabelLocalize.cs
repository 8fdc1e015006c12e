/*
 * Sets the sibling UILabel's text at Start from LocalStringManager using text_set_id_.
 */
using UnityEngine;

public class UILabelLocalize : MonoBehaviour {

	public string		text_set_id_;

	void Start() {
		GetComponent<UILabel>().text = LocalStringManager.Instance.GetLocalString(text_set_id_);
	}
}
