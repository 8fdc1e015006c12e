/*
 * Tests of the social centre, the invite and gift dialogs, the friend panel and the test post.
 * BandUserInLobby seeds the game server's accounts and writes prefs before the game starts, so the
 * game logs straight into the lobby as a band account. InSocialCentre then opens the centre from
 * the lobby. It is internal so that other test classes can reuse it. WaitGone polls until an
 * object shows no text.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>The Band social centre, invitations, gifts, the friend panel and the Band post.</summary>
public class SocialTests
{
    /// <summary>
    /// minji, a Band player past the tutorial, logs in to the lobby by herself. Of her band
    /// (GameTests' band members), jisoo (level 7, logged in) and taeyang (level 3) play too.
    /// </summary>
    static Game BandUserInLobby(Servers servers)
    {
        lock (servers.Game.accounts)
        {
            // The logged-in account has finished the scenario, character choice and tutorial, so
            // the game goes straight to the lobby with character 1302.
            servers.Game.accounts["minji"] = new Account { uid = "minji", name = "minji", scenario_end = true, character_end = true, tutorial_end = true, character = "1302" };
            // Both members share the band's id; only the level-7 member is marked as logged in.
            servers.Game.accounts["jisoo"] = new Account { uid = "jisoo", level = 7, logged_in = true, bands = { "band-local-band" } };
            servers.Game.accounts["taeyang"] = new Account { uid = "taeyang", level = 3, bands = { "band-local-band" } };
        }
        // Written before Start, so the game skips the agreement and logs in with login type 2.
        File.WriteAllLines(Path.Combine(servers.Prefs, "prefs.txt"), new[] { "agreement_in_title=1", "login_type=2" });
        Game game = servers.Start();
        game.WaitFor("obj_user_name_ \"minji\"", "Panel-TopInfo");
        return game;
    }

    internal static Game InSocialCentre(Servers servers)
    {
        Game game = BandUserInLobby(servers);
        game.Type("tap obj_social_center_icon_ LobbyController OnButtonOpenSocialCenter");
        // Waits for a member name from the band's list, which shows that the member page is
        // filled.
        game.WaitFor("obj_user_name_ \"doyun\"", "Panel-SocialCenter");
        return game;
    }

    static void WaitGone(Game game, string obj)
    {
        Stopwatch clock = Stopwatch.StartNew();
        // An object that is gone shows an empty string; the loop has no sleep and ends after 30
        // seconds.
        while (game.Show(obj) != "")
            Assert.True(clock.Elapsed.TotalSeconds < 30, "still shown: " + obj);
    }

    [Fact]
    public void TheSocialCentrePagesThroughTheBandsMembersEightAtATime()
    {
        using (Servers servers = new Servers())
        using (Game game = InSocialCentre(servers))
        {
            string centre = game.Show("Panel-SocialCenter");
            Assert.Contains("obj_band_name_ \"local band\"", centre);
            // Two members of the band play the game, the two seeded accounts besides the logged-in
            // one.
            Assert.Contains("obj_total_member_count_ \"2\"", centre);
            // Only the level-7 member, marked as logged in, is shown online, and the first slot
            // has no ticket button.
            Assert.Contains("level \"7\"\n    online", game.Show("member_1"));
            Assert.DoesNotContain("online", game.Show("member_2"));
            Assert.DoesNotContain("ticket_0", game.Show("member_0"));
            Assert.Contains("invite_3 [button_invite]", game.Show("member_3"));
            Assert.Contains(ePacketType.BINGO_PACKET_SOCIALCENTER_MEMBER_INFO, servers.Game.received);

            // Two pages forward reaches the last page, where the next button is disabled and the
            // third slot is empty.
            game.Type("tap next_button Panel-SocialCenter OnButtonNavigation");
            game.Type("tap next_button Panel-SocialCenter OnButtonNavigation");
            centre = game.WaitFor("obj_user_name_ \"mina\"", "Panel-SocialCenter");
            Assert.Contains("obj_user_name_ \"jiho\"", centre);
            Assert.Contains("next_button [right_button_disable]", centre);
            Assert.Equal("", game.Show("member_2"));
        }
    }

    [Fact]
    public void InvitingAFriendWhoDoesNotPlayAsksTheDeviceAndGreysTheButton()
    {
        using (Servers servers = new Servers())
        using (Game game = InSocialCentre(servers))
        {
            game.Type("tap invite_3 Panel-SocialCenter OnInvite");
            // The dialog names the member from slot 3, who does not play, and inviting asks the
            // device to send the invitation.
            game.WaitFor("dami[ffffff]", "ui_social_invite_dialog(Clone)");
            game.Type("tap button_invite ui_social_invite_dialog(Clone) OnButtonInvite");
            game.WaitFor("[device] InviteFriend(dami, ");

            // The page is drawn again from the members: dami stays invited.
            game.Type("tap next_button Panel-SocialCenter OnButtonNavigation");
            game.Type("tap prev_button Panel-SocialCenter OnButtonNavigation");
            // Leaving the page and coming back keeps the invited state on that member, while the
            // next member's button stays unused.
            Assert.Contains("invite_3 [button_invite_v]", game.WaitFor("\"dami\"", "member_3"));
            Assert.Contains("invite_4 [button_invite]", game.Show("member_4"));
        }
    }

    [Fact]
    public void TheGiftButtonOpensTheGiftShopForThatFriend()
    {
        using (Servers servers = new Servers())
        using (Game game = InSocialCentre(servers))
        {
            game.Type("tap gift_1 Panel-SocialCenter OnButtonSendGift");
            // The gift shop opens on its coin tab for the chosen member and has no ticket page.
            string shop = game.WaitFor("4.coin_tab [itemshop_tab_coins2]", "ui_game_gift_shop(Clone)");
            Assert.Contains("obj_reciever_name_ \"jisoo\"", shop);
            Assert.Contains("obj_coin_page_", shop);
            Assert.DoesNotContain("obj_ticket_page_", shop);
        }
    }

    [Fact]
    public void TheFriendPanelListsTheFriendsHeldAndTheConnectPanelCloses()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_user_name_ \"Tester\"", "Panel-TopInfo");
                game.Type("tap obj_social_center_icon_ LobbyController OnButtonOpenSocialCenter");
                // No Facebook sign-in exists, so the game holds no friends: the list is empty.
                Assert.Contains("  obj_friend_grid_\n  pref_friend_", game.WaitFor("obj_friend_grid_", "Panel-SocialCenter"));

                game.Type("tap obj_connect_social_icon_ LobbyController OnButtonConnectSocialCenter");
                game.WaitFor("ui_connect_facebook", "ui_connect_facebook");
                game.Type("tap button_close ui_connect_facebook OnButtonClose");
                // Closing must remove the connect panel entirely without logging an error.
                WaitGone(game, "ui_connect_facebook");
                Assert.DoesNotContain("[error]", game.Log.ToString());
            }
        }
    }

    [Fact]
    public void TheTestPostAsksTheDeviceToPost()
    {
        using (Servers servers = new Servers())
        using (Game game = BandUserInLobby(servers))
        {
            game.Type("tap button_test_post LobbyController OnTestPosting");
            // The lobby's test post button asks the device to write a post with the test body.
            game.WaitFor("[device] WriteTestPost(TestBody, ");
        }
    }
}
