/*
 * Holds a string key and inspector-assigned UI texture and label references; it has no behavior of
 * its own.
 */
using UnityEngine;

public class BandInfo_Leader_GUI : MonoBehaviour {    
    public string band_key_;
    public UITexture profile_img_;
    public UILabel band_name_;
    public UILabel my_rank_and_name_;
    public UILabel member_count_;
    public UILabel top_ranker_name_;
}
