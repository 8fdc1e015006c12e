/*
 * Loads a ranker's small profile picture and fills four mini card views from that ranker's cards.
 */
using UnityEngine;

public class RankerInGameView_GUI : MonoBehaviour {

    public UITexture obj_player_img_;
    public MiniView_GUI[]       obj_mini_view_;

    public void SetData(string _user_profile_src, System.Collections.Generic.List<packet.SimpleCard> _card)
    {
		StartCoroutine(WWWFunction.GetPictureFromUrl(obj_player_img_, _user_profile_src + "?type=s75"));
        // Exactly four slots are walked: views past the end of the list are disabled, and cards
        // past the fourth are ignored.
        for (int i = 0; i < 4; i++)
        {
            if (i >= _card.Count)
                obj_mini_view_[i].Disable();
            else
                obj_mini_view_[i].SetData(_card[i]);
        }
    }
}
