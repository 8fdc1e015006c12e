/*
 * Defines a linked-list node with `Prev`/`Next` links and a scroll-list item holding a target
 * object and index. Changing the index tells the target's `cUIScrollListBase` which item it now
 * shows.
 */
using UnityEngine;

public class ListItemBase
{
	public ListItemBase	Prev;
	public ListItemBase	Next;

	public ListItemBase()
	{
		Prev = Next = null;
	}
};

public class UIListItem : ListItemBase
{
	public GameObject	Target;
	public int			Index;
	
	public UIListItem()
	{
		Index = -1;
		Target = null;
	}
	
	/// <summary>
	/// Acts only when the index actually changes. It then hands this item to the target's
	/// `cUIScrollListBase`, assuming the target has one.
	/// </summary>
	public void SetIndex(int index)
	{
		if(Index != index)
		{
			Index = index;

			if(Target != null)
			{
				cUIScrollListBase list_item = Target.GetComponent<cUIScrollListBase>();
				list_item.ListItem = this;
			}
		}
	}
}
