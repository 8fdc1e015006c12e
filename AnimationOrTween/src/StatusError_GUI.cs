/*
 * Shows an error screen: Start loads the "server_status" texture from Resources, SetErrorMsg sets
 * the message label, and the quit handler closes the application.
 */
using UnityEngine;

public class StatusError_GUI : MonoBehaviour {

    public UITexture obj_error_img_;
    public UILabel obj_error_message_;

    void Start()
    {
        obj_error_img_.mainTexture = Resources.Load("server_status") as Texture;
    }

    public void SetErrorMsg(string _message)
    {
        obj_error_message_.text = _message;
    }

    void OnButtonApplicationQuit()
    {
        Application.Quit();
    }
}
