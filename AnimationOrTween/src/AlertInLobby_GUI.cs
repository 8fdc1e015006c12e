/*
 * Lobby notice dialog with a description label; Okay only destroys it.
 */
using UnityEngine;

public class AlertInLobby_GUI : MonoBehaviour
{
    public UILabel obj_description_; 

    void OnOkay()
    {
        Destroy(gameObject);
    }

}
