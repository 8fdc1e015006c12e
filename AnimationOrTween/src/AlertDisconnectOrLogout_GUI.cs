/*
 * Confirmation dialog whose Okay button either logs the user out or disconnects, depending on
 * is_logout and the login type held in BingoManager.user_type_. The logout path hands a band user
 * to the band SDK, while a Facebook user is signed out, has saved prefs and cached friend data
 * reset, is disconnected and is sent to the title scene. The disconnect path handles band, guest
 * and Facebook users separately, then sends a deregister packet to the server. Both buttons end by
 * destroying the dialog.
 */
using UnityEngine;

using packet;

public class AlertDisconnectOrLogout_GUI : MonoBehaviour
{
    public
        bool is_logout;

    void OnOkay()
    {
        // A user type matched by none of the branches below gets no action on the logout path, and
        // the dialog still closes.
        if (is_logout)
        {
            if (BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER)
            {
                BandSDKManager.Instance.LogOutBandAccount();
            }
            else if (BingoManager.user_type_ == BingoManager.eLoginType.FACEBOOK_USER)
            {
                FB.Logout();

                // DeleteAll wipes every saved pref, so the keys needed afterwards are written back
                // at once: the agreement flag, the logout flag, the login type and the guest
                // display name.
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("agreement_in_title", 1);
                PlayerPrefs.SetInt("facebook_logout", 1);
                PlayerPrefs.SetInt("login_type", 3);
                PlayerPrefs.SetString("user_name", "Guest User");

                BingoManager.fb_friends_.Clear();
                BingoManager.fb_friends_ = null;

                // These flags are reset so the Facebook profile and friend lists count as not
                // loaded on the next login.
                BingoManager.fb_profile_complete_ = false;
                BingoManager.fb_friends_load_complete_ = false;
                BingoManager.fb_invitable_friends_load_complete_ = false;

                FacebookUserManager.ClearNotAppMembers();

                NetworkManager.Disconnect(BingoManager.client, false);
                Application.LoadLevel("title");
            }
        }
        else
        {
            if (BingoManager.user_type_ == BingoManager.eLoginType.BAND_USER)
            {
                BandSDKManager.Instance.DisconnectBand();
            }
            else if (BingoManager.user_type_ == BingoManager.eLoginType.GUEST_USER)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("agreement_in_title", 1);
                Application.LoadLevel("title");
            }
            else if (BingoManager.user_type_ == BingoManager.eLoginType.FACEBOOK_USER)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("agreement_in_title", 1);
                Application.LoadLevel("title");
            }


            // The deregister packet is sent for every login type on the disconnect path, after the
            // branch chosen above has run.
            gDeregister reqSessionPacket = new gDeregister();
            NetworkManager.Send(BingoManager.client, ePacketType.BINGO_PACKET_DEREGISTER, NetworkManager.ToByteArray(reqSessionPacket));
        }

        Destroy(gameObject);
    }

    void OnClose()
    {
        Destroy(gameObject);
    }
}
