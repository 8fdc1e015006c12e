/*
 * Closing hides this alert's GameObject, while confirming quits the whole application.
 */
using UnityEngine;

public class AlertExit_GUI : MonoBehaviour
{
    private void OnClose()
    {
        base.gameObject.SetActive(false);
    }

    private void OnOkay()
    {
        Application.Quit();
    }
}
