using UnityEngine;

/// <summary>
/// Holds a band's key plus labels showing its name and cover.
/// </summary>
public class Band_SC_GUI : MonoBehaviour
{
    public string band_key_;
    public UILabel obj_band_name_;
    public UITexture obj_band_cover_img_;
}
