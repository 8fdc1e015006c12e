/*
 * Each frame, enables the first SkinnedMeshRenderer on this object or its children only while the
 * object's world y lies between -1.055 and 0.4 inclusive, and disables it outside that band.
 */
using UnityEngine;

public class NotWidgetForClipping_GUI : MonoBehaviour
{
	//====================================================================
	//	 general
	//====================================================================
	public uint width_;
	public uint height_;

	//--------------------------------------------------------------------
	//	 functions
	//--------------------------------------------------------------------

	// Update is called once per frame
	void Update()
	{
		if (transform.position.y > 0.4 || transform.position.y < -1.055)
		{
			GetComponentInChildren<SkinnedMeshRenderer>().enabled = false;
		}
		else
		{
			GetComponentInChildren<SkinnedMeshRenderer>().enabled = true;
		}
	}
}
