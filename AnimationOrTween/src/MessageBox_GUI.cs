/*
 * Fills a popup's title and description labels and destroys the popup's whole object when its
 * close handler runs. The title label is optional.
 */
using UnityEngine;

public class MessageBox_GUI : MonoBehaviour {
    public UILabel obj_title_label_;
    public UILabel obj_desc_label_;

    public void Show(string _title, string _desc) {
        if (obj_title_label_ != null) {
            obj_title_label_.text = _title;
        }

        obj_desc_label_.text = _desc;
    }

    void OnCloseMessageBox() {
        Destroy(gameObject);
    }
}
