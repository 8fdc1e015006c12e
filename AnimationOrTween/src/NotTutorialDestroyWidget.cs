/*
 * In tutorial mode, enables the "bg" sprite of a child or of the sibling "tutorial_black";
 * otherwise destroys itself at Start.
 */
using UnityEngine;

public class NotTutorialDestroyWidget : MonoBehaviour
{
	void Start()
	{
		if( BingoManager.is_tutorial_ == true) 
		{ 
			if(transform.FindChild("bg") != null) { 
				transform.FindChild("bg").GetComponent<UISprite>().enabled = true;
			} else {
				transform.parent.FindChild( "tutorial_black" ).FindChild("bg").GetComponent<UISprite>().enabled = true;
			}
		
		} else {
			Destroy(gameObject);
		}
	}

	void Update()
	{
	}
}
