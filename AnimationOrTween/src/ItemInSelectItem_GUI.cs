using UnityEngine;

/// <summary>
/// One entry in the item selection list. Its selection flag is cleared in Awake, so every instance
/// starts unselected.
/// </summary>
public class ItemInSelectItem_GUI : MonoBehaviour
{
	//====================================================================
	//	 generals
	//====================================================================

	public UISprite		obj_background_;
	public bool			is_selected_;


	//--------------------------------------------------------------------
	//	 functions
	//--------------------------------------------------------------------

	// Awake is called when the script instance is being loaded.
	void Awake()
	{
		is_selected_ = false;
	}

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}
}
