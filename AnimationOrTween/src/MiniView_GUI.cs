/*
 * Shows a small 5 by 5 picture of a bingo card. Start builds one hidden daub sprite per cell
 * except the centre. SetData turns each one on from the daub flags in the card's B, I, N, G and O
 * lists. Disable hides them all, once, until the next SetData.
 */
using UnityEngine;

public class MiniView_GUI : MonoBehaviour
{
	bool		is_disable_;
	GameObject[,]	obj_daub_pictures = new GameObject[5,5];

	// Use this for initialization
	void Start()
	{
		for (int column_index = 0; column_index < 5; column_index++)
		{
			for (int row_index = 0; row_index < 5; row_index++)
			{
				if (column_index == 2 && row_index == 2)
				{
					continue;
				}
				// The second index sets x and the first sets y, 9 units apart around the centre:
				// [0,0] sits at (-18, -18) and [4,4] at (18, 18). Start must run before SetData or
				// Disable.
				obj_daub_pictures[row_index, column_index] = new GameObject();
				obj_daub_pictures[row_index, column_index].transform.parent = transform;
				obj_daub_pictures[row_index, column_index].transform.localPosition = new Vector3(9*(column_index-2), 9*(row_index-2));
				obj_daub_pictures[row_index, column_index].SetActive(false);

				UISprite sprite = obj_daub_pictures[row_index, column_index].AddComponent<UISprite>();
				sprite.atlas = GetComponent<UISprite>().atlas;
				sprite.spriteName = "daub_small";
				sprite.depth = 5;
				sprite.MakePixelPerfect();
			}
		}

		is_disable_ = false;
	}
	
	public void SetData(packet.SimpleCard _card)
	{
		for (int column_index = 0; column_index < 5; column_index++)
		{
			// The first index counts up from the bottom, so entry 0 of each letter list lands on
			// the top row: index 0 takes no_b[4] and index 4 takes no_b[0]. The centre [2,2] is
			// null, hence the check on column 2.
			obj_daub_pictures[column_index, 0].SetActive(_card.no_b[4-column_index].daub);
			obj_daub_pictures[column_index, 1].SetActive(_card.no_i[4-column_index].daub);
			if (obj_daub_pictures[column_index, 2] != null)
			{
				obj_daub_pictures[column_index, 2].SetActive(_card.no_n[4-column_index].daub);
			}
			obj_daub_pictures[column_index, 3].SetActive(_card.no_g[4-column_index].daub);
			obj_daub_pictures[column_index, 4].SetActive(_card.no_o[4-column_index].daub);
		}
		is_disable_ = false;
	}

	public void Disable()
	{
		if (is_disable_)
		{
			return;
		}

		for (int column_index = 0; column_index < 5; column_index++)
		{
			for (int row_index = 0; row_index < 5; row_index++)
			{
				if (obj_daub_pictures[row_index, column_index] != null)
				{
					obj_daub_pictures[row_index, column_index].SetActive(false);
				}
			}
		}
		is_disable_ = true;
	}
}
