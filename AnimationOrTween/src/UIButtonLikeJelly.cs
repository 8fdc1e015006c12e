/*
 * Gives an NGUI sprite button a press effect. It tints the sprite while pressed and replays width
 * and height tweens that the component can configure itself in the editor.
 */
using UnityEngine;

/// <summary>
/// Button extension that tints the sprite while pressed and plays a jelly-like width and height tween.
/// Put this component on the same object as the collider.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Like Jelly")]
public class UIButtonLikeJelly : MonoBehaviour
{
	[SerializeField] bool auto_setting_ = false;
	public Color older_color_;
	public Color disable_color_ = new Color(0.4f, 0.4f, 0.4f, 1.0f);
	public float duration = 0.5f;
	public float width_max_rate = 1.25f;
	public float height_max_rate = 1.25f;

	/// <summary>
	/// Runs only in the editor outside play mode, and only when `auto_setting_` is ticked. It adds
	/// any missing tweens, replaces their curves with fixed five-key shapes, sets `from` to the
	/// current size and `to` to size × rate (for example, width 100 at 1.25 gives 125), and applies
	/// `duration`.
	/// </summary>
	void OnDrawGizmosSelected()
	{
		if (Application.isPlaying) return;
			
		if( auto_setting_ )
		{
			older_color_ = GetComponent<UISprite>().color;
				
			TweenWidth tween_width = NGUITools.AddMissingComponent< TweenWidth >(gameObject);
			TweenHeight tween_height = NGUITools.AddMissingComponent< TweenHeight >(gameObject);

			tween_width.enabled = true;
			tween_height.enabled = true;

			for( int cnt = tween_width.animationCurve.length - 1; cnt >= 0; --cnt )
				tween_width.animationCurve.RemoveKey(cnt);
			
			tween_width.animationCurve.AddKey( new Keyframe(-0.0049f,0.28f,2f,2f) );
			tween_width.animationCurve.AddKey( new Keyframe(0.2465f,0.98f,0.18f,0.18f) );
			tween_width.animationCurve.AddKey( new Keyframe(0.5276f,0.3261f,-2.09f,-2.09f) );
			tween_width.animationCurve.AddKey( new Keyframe(0.7613f,0.4627f,-0.98f,-0.98f) );
			tween_width.animationCurve.AddKey( new Keyframe(1f,-0.028f,0f,0f) );

			for( int cnt = tween_height.animationCurve.length - 1; cnt >= 0; --cnt )
				tween_height.animationCurve.RemoveKey(cnt);
			
			tween_height.animationCurve.AddKey( new Keyframe(0.0036f,-0.2258f,0f,0f) );
			tween_height.animationCurve.AddKey( new Keyframe(0.2477f,-0.5243f,-0.0366f,-0.0366f) );
			tween_height.animationCurve.AddKey( new Keyframe(0.5028f,0.4356f,-0.502f,-0.502f) );
			tween_height.animationCurve.AddKey( new Keyframe(0.6996f,-0.1534f,-0.98f,-0.98f) );
			tween_height.animationCurve.AddKey( new Keyframe(1f,-0.0082f,-0.8482f,-0.8482f) );
				
			tween_width.from = GetComponent<UISprite>().width;
			tween_height.from = GetComponent<UISprite>().height;
		
			tween_width.to = (int)( GetComponent<UISprite>().width * width_max_rate);
			tween_height.to = (int)( GetComponent<UISprite>().height * height_max_rate);
			
			tween_width.duration = duration;
			tween_height.duration = duration;
			
			// The tweens are left disabled so they play only on press, and the flag is cleared so
			// this setup runs once.
			tween_width.enabled = false;
			tween_height.enabled = false;

			auto_setting_ = false;
		}
	}
	
	/// <summary>
	/// On press, the tween components must already exist; the sprite takes `disable_color_` and
	/// both tweens restart from the beginning. On release, only the colour goes back to
	/// `older_color_`.
	/// </summary>
	void OnPress (bool isPressed)
	{
		if( isPressed )
		{
			GetComponent<UISprite>().color = disable_color_;

			gameObject.GetComponent< TweenWidth >().ResetToBeginning();
			gameObject.GetComponent< TweenHeight >().ResetToBeginning(); 
			gameObject.GetComponent< TweenWidth >().PlayForward();
			gameObject.GetComponent< TweenHeight >().PlayForward(); 
		}
		else
		{
			GetComponent<UISprite>().color = older_color_;
		}
	}
	
	protected virtual void OnDragOver() { }
	protected virtual void OnDragOut() { }
}
