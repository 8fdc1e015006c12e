using UnityEngine;

/// <summary>
/// The connect and close buttons both only destroy this dialog.
/// </summary>
public class ConeectBand_GUI : MonoBehaviour {

    void OnButtonConnect()
    {
        Destroy(gameObject);
    }

    void OnButtonClose()
    {
        Destroy(gameObject);
    }
}
