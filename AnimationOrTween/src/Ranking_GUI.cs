/*
 * Shows ranking pushes during a game. Ranks 1 to 3 each have their own panel with a name and
 * picture, and every other rank shares one panel that also prints the rank number. OnPush reveals
 * the matching panel and starts a picture download. OnGameEnd hides all four panels and clears
 * their names and textures, so each panel keeps its last ranker until then.
 */
using UnityEngine;

public class Ranking_GUI : MonoBehaviour {

    public GameObject       no_1_;
    public GameObject       no_2_;
    public GameObject       no_3_;
    public GameObject       etc_;

    public UITexture        no_1_texture_;
    public UILabel          no_1_name_;
    public UITexture        no_2_texture_;
    public UILabel          no_2_name_;
    public UITexture        no_3_texture_;
    public UILabel          no_3_name_;

    public UITexture        etc_texture_;
    public UILabel          etc_ranking_;
    public UILabel          etc_name_;

    public void OnPush(int _rank, string _name, string _profile_url)
    {
        if( _rank == 1 )
        {
            no_1_.SetActive(true);
            no_1_name_.text = _name;

			StartCoroutine(WWWFunction.GetPictureFromUrl(no_1_texture_, _profile_url));
        }
        else if( _rank == 2 )
        {
            no_2_.SetActive(true);
            no_2_name_.text = _name;

			StartCoroutine(WWWFunction.GetPictureFromUrl(no_2_texture_, _profile_url));
        }
        else if( _rank == 3 )
        {
            no_3_.SetActive(true);
            no_3_name_.text = _name;

			StartCoroutine(WWWFunction.GetPictureFromUrl(no_3_texture_, _profile_url));
        }
        else
        {
            // Rank 0, negative ranks and ranks above 3 all land here, so a later push overwrites
            // the previous one in this shared panel.
            etc_.SetActive(true);
            etc_ranking_.text = _rank.ToString();
            etc_name_.text = _name;
            // Cleared first so the previous ranker's picture isn't shown while the new one
            // downloads.
            etc_texture_.mainTexture = null;

			StartCoroutine(WWWFunction.GetPictureFromUrl(etc_texture_, _profile_url));
        }
    }

    public void OnGameEnd()
    {
        no_1_.SetActive(false);
        no_2_.SetActive(false);
        no_3_.SetActive(false);
        etc_.SetActive(false);

        no_1_name_.text = string.Empty;
        no_2_name_.text = string.Empty;
        no_3_name_.text = string.Empty;
        etc_name_.text = string.Empty;

        no_1_texture_.mainTexture = null;
        no_2_texture_.mainTexture = null;
        no_3_texture_.mainTexture = null;
        etc_texture_.mainTexture = null;
    }

}
