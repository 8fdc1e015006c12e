/*
 * Hides its own game object two seconds after Noty starts; Noty does nothing unless run through
 * StartCoroutine.
 */
using UnityEngine;
using System.Collections;

public class InGameMessageBox_GUI : MonoBehaviour
{

	//--------------------------------------------------------------------
	//	 functions
	//--------------------------------------------------------------------

	public IEnumerator Noty()
	{
		yield return new WaitForSeconds(2.0f);
		gameObject.SetActive(false);
	}
}
