/*
 * Animates a `UILabel` from an old number to a new one in short steps. It shows four evenly spaced
 * values 0.05 seconds apart before the final value; for example, 0 to 100 shows 20, 40, 60, 80 and
 * then 100. The component disables itself in `Start` if its object has no `UILabel`.
 */
using UnityEngine;
using System.Collections;

public class TweenNumberCounting : MonoBehaviour {

	UILabel obj_target_label_;

	void Start () {
		obj_target_label_ = gameObject.GetComponent<UILabel>();
	
		if( obj_target_label_ == null )
			enabled = false;
	}

	public void SetText( int _prev_value, int _value )
	{
		StartCoroutine (AnimatingText (_prev_value, _value));
	}

	public IEnumerator AnimatingText( int _prev_value, int _value )
	{
		obj_target_label_.text = _prev_value.ToString();
		float temp_value = _prev_value;
		float add_value = (_value - _prev_value) / 5.0f;
		for( int i = 0; i < 4; ++i )
		{
			temp_value += add_value;
			
			obj_target_label_.text = UtillFunction.ConvertToCommaString((uint)temp_value);
			yield return new WaitForSeconds(0.05f);
		}
		
		obj_target_label_.text = UtillFunction.ConvertToCommaString((uint)_value);
	}
}
