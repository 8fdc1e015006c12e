/*
 * Blinks a tutorial pointer every 0.7 seconds of NGUI real time: CURSOR toggles the highlight and
 * swaps the glove sprite; other types toggle their own sprite.
 */
using UnityEngine;

public class ClickGuidMouse_GUI : MonoBehaviour
{
	public enum eType
	{
		CURSOR = 0, GUIDE_TEXT
	};

	public eType type_;
	public UISprite obj_white_glove_;
	public UISprite obj_highlight_;
	
	private float delay_;

	void Update()
	{
		delay_ += RealTime.deltaTime;
		
		if(delay_ > 0.7f)
		{
			if(type_ == eType.CURSOR)
			{
				obj_highlight_.gameObject.SetActive(obj_highlight_.gameObject.activeSelf?false:true);

				switch( obj_white_glove_.spriteName )
				{
				case "whiteglove1":

					obj_white_glove_.spriteName = "whiteglove2";

					break;

				case "whiteglove2":

					obj_white_glove_.spriteName = "whiteglove1";

					break;
				}

				obj_white_glove_.MakePixelPerfect();
			}

			else 
			{
				gameObject.GetComponent<UISprite>().enabled = gameObject.GetComponent<UISprite>().enabled?false:true;
			}

			// Resetting to zero drops any overshoot, so each blink waits a full interval.
			delay_ = 0;
		}
	}
}
