/*
 * Settings popup whose buttons either close it or disconnect the player through BandSDKManager.
 */
using UnityEngine;
using Facebook ;

public class GameSetting_GUI : MonoBehaviour
{
	void Start ()
	{
	}
	
	void Update ()
	{
		
	}

	private void OnClose()
	{
		Object.Destroy( this.gameObject ) ;
	}
	
	void OnButtonLogOutBandGame()
	{
		BandSDKManager.Instance.DisconnectBand() ;
	}
}
