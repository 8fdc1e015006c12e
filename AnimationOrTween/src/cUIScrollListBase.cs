using UnityEngine;

/// <summary>
/// Base of the rows in a recycled scroll list; the list hands each row the item it now shows.
/// </summary>
public class cUIScrollListBase : MonoBehaviour
{
	public UIListItem	ListItem;
}
