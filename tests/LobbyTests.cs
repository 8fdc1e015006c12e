/*
 * Drives the lobby of a running Player for an account seeded with Servers.Player, whose fields are
 * changed before Start or, once the Player runs, under the game server's accounts lock. Each test
 * taps a lobby control, waits for the panel it opens, and checks both the printed screen and the
 * account held by the game server. That way a change on screen is matched by the state the
 * Player's request left on the server. A fresh account's wallet reads 5,000 coins and 10 tickets,
 * which is where the worked sums below start.
 */
using System;
using System.IO;
using packet;
using Xunit;

/// <summary>The lobby, run by a seeded guest past the tutorial.</summary>
public class LobbyTests
{
    /// <summary>Shows the screen until the text has gone from it (a destroyed object goes at the frame's end).</summary>
    static void WaitForGone(Game game, string text)
    {
        // Polls like Game.WaitFor but waits for the text to be absent, with a fixed 30 second
        // limit; a show taken right after a tap can still list an object destroyed in that frame.
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        while (game.Show().Contains(text))
        {
            Assert.True(clock.Elapsed.TotalSeconds < 30, "never gone: " + text);
            System.Threading.Thread.Sleep(100);
        }
    }

    [Fact]
    public void HomeShowsTheWalletTheDailyTimersAndANewMessage()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            a.coin = 1234; a.ticket = 7; a.level = 3; a.xp = 40; a.xp_max = 300;
            a.ticket_reward_at = DateTime.UtcNow.AddSeconds(3700);
            a.messages.Add(new gMsgBoxAck.Msg { id = 1, type = MsgType.MSG_COIN, value = "500" });
            using (Game game = servers.Start())
            {
                // The seeded 1234 coins print with a thousands separator as 1,234. The ticket
                // reward is 3700 seconds away, which is 1 hour 1 minute 40 seconds, so the hours'
                // second digit, hour_1, shows num1. A running timer has no collect button, while
                // the due coin reward has one, and the unread MSG_COIN message lights the
                // new-message badge.
                string top = game.WaitFor("obj_money_label_ \"1,234\"", "Panel-TopInfo");
                Assert.Contains("obj_ticket_label_ \"7\"", top);
                Assert.Contains("obj_player_lv_label_ \"3\"", top);
                Assert.Contains("obj_exp_label_ \"40/300\"", top);
                Assert.Contains("button_", game.Show("daily_coin"));
                string ticket = game.WaitFor("hour_1 [top_time num1]", "daily_ticket");
                Assert.DoesNotContain("button_", ticket);
                Assert.Contains("obj_msg_new_badge_", game.Show("LobbyController"));
            }
        }
    }

    [Fact]
    public void TheDailyCoinsGoToTheWalletAndTheWheelStopsOnTheServersPrize()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_money_label_ \"5,000\"", "Panel-TopInfo");
                game.Type("tap daily_coin LobbyController OnButtonCollectCoin");
                // The daily coins are 600, so the wallet goes from 5,000 to 5,600, and after
                // closing the reward the spin panel follows.
                game.WaitFor("obj_value_ \"600\"", "Panel-DailyReward");
                game.Type("tap button_ok Panel-DailyReward OnClose");
                game.WaitFor("obj_money_label_ \"5,600\"", "Panel-TopInfo");
                game.WaitFor("spin_button_", "Panel-DailySpin");
                game.Type("tap spin_button_ Panel-DailySpin OnButtonSpin");
                // The prize is the single item type the game server put into the account's
                // inventory. The wheel must stop on that item's sprite, and the coin total shows
                // that the spin added no coins.
                BoneItemType prize = Assert.Single(a.inventory.Keys);
                game.WaitFor("0.item [" + Wheel[prize] + "]", "Panel-DailySpin");
                Assert.Equal(5600u, a.coin);
                // Once collected, the next HOME counts down the day to the next.
                game.Type("tap x Panel-DailySpin OnButtonClose");
                game.Type("tap refresh LobbyController OnRefresh");
                // The wait is now just under a day, 23 hours and some, so the hours' first digit,
                // hour_0, shows num2, and the coin control has no collect button.
                Assert.DoesNotContain("button_", game.WaitFor("hour_0 [top_time num2]", "daily_coin"));
            }
        }
    }

    /// <summary>
    /// Maps each prize type to the sprite its wheel slot shows; a prize type missing here makes the
    /// lookup throw, and the test fails.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<BoneItemType, string> Wheel = new System.Collections.Generic.Dictionary<BoneItemType, string>
    {
        [BoneItemType.DOUBLE_COIN] = "spin_item_coin2", [BoneItemType.BOMB_X] = "spin_item_Xball_bomb", [BoneItemType.RANDOM_ONE] = "spin_item_randomball1",
        [BoneItemType.RANDOM_THREE] = "spin_item_randomball3", [BoneItemType.DOUBLE_XP] = "spin_item_xp2", [BoneItemType.BOMB_P] = "spin_item_plusball_bomb",
        [BoneItemType.RANDOM_TWO] = "spin_item_randomball2", [BoneItemType.BOMB_A] = "spin_item_fixball_bomb",
    };

    [Fact]
    public void TheDailyTicketsGoToTheWallet()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_money_label_ \"5,000\"", "Panel-TopInfo");
                game.Type("tap daily_ticket LobbyController OnButtonCollectTicket");
                // The daily tickets are 5, taking the fresh 10 to 15 both on screen and on the
                // server, and unlike the coins they open no spin panel.
                game.WaitFor("obj_value_ \"5\"", "Panel-DailyReward");
                game.Type("tap button_ok Panel-DailyReward OnClose");
                game.WaitFor("obj_ticket_label_ \"15\"", "Panel-TopInfo");
                Assert.Equal(15u, a.ticket);
                Assert.DoesNotContain("Panel-DailySpin", game.Show());
            }
        }
    }

    [Fact]
    public void NewBadgesPopUpOneAfterAnotherAndTheMapMarksThem()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                // After the tip block the map draws its badges from the login's gauges.
                Assert.Contains("badge_1 {badge_gray_s}", game.WaitFor("<Newyork_Idle>", "Map"));
                // Changed under the accounts lock because the game server is running while the
                // Player is up; the refresh below makes the Player read the account again.
                lock (servers.Game.accounts)
                {
                    a.gauges[1001] = 5;
                    a.gauges[1002] = 10;
                    a.new_badges.AddRange(new uint[] { 1001, 1002 });
                }
                game.Type("tap refresh LobbyController OnRefresh");
                // The popups come one at a time in the order the ids were added, 1001 then 1002,
                // each closed before the next shows. Then the map's small icons change from grey
                // to the city's badges, and the game server's new_badges list has been emptied.
                Assert.Contains("{badge_newyork_1}", game.WaitFor("obj_badge_name_ \"Newyork 1\"", "ui_get_badge(Clone)"));
                game.Type("tap x ui_get_badge(Clone) OnButtonClose");
                Assert.Contains("{badge_newyork_2}", game.WaitFor("obj_badge_name_ \"Newyork 2\"", "ui_get_badge(Clone)"));
                game.Type("tap x ui_get_badge(Clone) OnButtonClose");
                Assert.Contains("badge_1 {badge_newyork_1_s}", game.WaitFor("badge_2 {badge_newyork_2_s}", "Map"));
                Assert.Empty(a.new_badges);
            }
        }
    }

    [Fact]
    public void TheCitysBadgesShowTheGaugesBadgeAnswers()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                game.WaitFor("<Newyork_Idle>", "Map");
                // Gauges moved since the login: the panel shows BADGE's answer.
                lock (servers.Game.accounts)
                {
                    a.gauges[1001] = 3;
                    a.gauges[1002] = 10;
                }
                game.Type("tap badges LobbyController OnButtonObjectBadges");
                // 3 of 5 prints as (3/5) with a green bar, and a full 10 of 10 prints with an
                // orange one; these values differ from the ones at login, so the panel cannot be
                // showing the login's gauges.
                string badges = game.WaitFor("percent_1 \"(3/5)\"", "ui_object_badges1(Clone)");
                Assert.Contains("gauge_1 {badge_bar_green}", badges);
                Assert.Contains("percent_2 \"(10/10)\"", badges);
                Assert.Contains("gauge_2 {badge_bar_orange}", badges);
                Assert.Contains("name_0 \"Newbie\"", badges);
                Assert.Contains("desc_0 \"Finished the tutorial.\"", badges);
                Assert.Contains("icon_3 {badge_newyork_3}", badges);
            }
        }
    }

    [Fact]
    public void TheMapMovesBetweenCitiesAndLocksThoseAboveThePlayersRoom()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            // Room 1002 opens the map on Japan. Newyork, one step left, has no left arrow, and the
            // city one step right of Japan is locked, with its level shown and no start button.
            a.room_id = "1002";
            using (Game game = servers.Start())
            {
                // The map opens on the player's last city.
                game.WaitFor("<Japan_Idle>", "Map");
                game.Type("tap x Map OnButtonLeft");
                string map = game.WaitFor("<Newyork_Idle>", "Map");
                Assert.Contains("obj_button_game_start_", map);
                Assert.DoesNotContain("obj_button_left_", map);
                game.Type("tap x Map OnButtonRight");
                Assert.Contains("obj_button_game_start_", game.WaitFor("<Japan_Idle>", "Map"));
                game.Type("tap x Map OnButtonRight");
                map = game.WaitFor("obj_lock_level_ \"Unlock at level 10\"", "Map");
                Assert.DoesNotContain("obj_button_game_start_", map);
                string mini = game.Show("MiniWorldMap");
                Assert.Contains("icon_1 [nara_select2]", mini);
                Assert.Contains("icon_2 [nara_select1]", mini);
                Assert.Contains("icon_3 [nara_select3]", mini);
            }
        }
    }

    [Fact]
    public void TappingTheBirdShakesItAndTellsTheServer()
    {
        using (Servers servers = new Servers())
        {
            servers.Player().room_id = "1006";
            using (Game game = servers.Start())
            {
                // The bird box sits in the glowing cities, Russia the first.
                game.WaitFor("<Glow Idle>", "Map");
                game.Type("tap obj_bird_box Map Bird_Click");
                // The tap adds the shake component, which prints <shake> after the object's name
                // while it runs, and the touch reaches the server as CHICKEN_TOUCH.
                game.WaitFor("obj_bird_box <shake>", "Map");
                servers.WaitFor(ePacketType.BINGO_PACKET_CHICKEN_TOUCH);
            }
        }
    }

    [Fact]
    public void TheNoticesRotateAndTheirLinksOpenTheCoinShopOrTheirPage()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                // With the default notices, the shop notice is in the middle and the welcome
                // notice in the first side slot. Right moves on to the band notice, whose
                // description button opens its page on the device. The shop notice's description
                // button opens the item shop and closes the notice panel.
                Assert.Contains("sub_0 {notice_welcome}", game.WaitFor("obj_notice_main_ {notice_shop}", "ui_notice(Clone)"));
                game.Type("tap right ui_notice(Clone) OnClickNextButton");
                game.WaitFor("obj_notice_main_ {notice_band}", "ui_notice(Clone)");
                game.Type("tap obj_button_in_desc_ ui_notice(Clone) OnClickDescButton");
                game.WaitFor("[device] open http://cdn.bingo.example/band.html");
                game.Type("tap left ui_notice(Clone) OnClickNextButton");
                game.WaitFor("obj_notice_main_ {notice_shop}", "ui_notice(Clone)");
                game.Type("tap obj_button_in_desc_ ui_notice(Clone) OnClickDescButton");
                game.WaitFor("ui_game_item_shop(Clone)");
                WaitForGone(game, "ui_notice(Clone)");
            }
            // Two notices fill the three slots round the list, and the left arrow brings the other one to the middle.
            servers.StreamingAssets = Path.Combine(servers.Prefs, "StreamingAssets");
            // Set only after the first Game, so only the second one is given this folder: links to
            // the guide and main bundles keep the rest of the assets, and notices.xml replaces the
            // notice list.
            Directory.CreateDirectory(Path.Combine(servers.StreamingAssets, "notice"));
            foreach (string bundle in new[] { "guide", "main" })
                Directory.CreateSymbolicLink(Path.Combine(servers.StreamingAssets, bundle), Path.Combine(AppContext.BaseDirectory, "StreamingAssets", bundle));
            File.WriteAllText(Path.Combine(servers.StreamingAssets, "notice", "notices.xml"), "<notices><notice image_src=\"notice_welcome\" link=\"\" x=\"0\" y=\"0\" width=\"1\" height=\"1\"/>"
                + "<notice image_src=\"notice_shop\" link=\"\" x=\"0\" y=\"0\" width=\"1\" height=\"1\"/></notices>");
            using (Game game = servers.Start())
            {
                Assert.Contains("sub_2 {notice_welcome}", game.WaitFor("obj_notice_main_ {notice_shop}", "ui_notice(Clone)"));
                game.Type("tap left ui_notice(Clone) OnClickNextButton");
                game.WaitFor("obj_notice_main_ {notice_welcome}", "ui_notice(Clone)");
            }
        }
    }

    [Fact]
    public void GiftsAreListedAndAcceptedOneOrAllIntoTheWallet()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            // Five gifts: 500 coins from the manager, 3 tickets from another player, 2 tickets,
            // 500 coins and the item 1001. Each gift is an object named by its id, so Show("3")
            // reads a single message, and opening the box clears the lobby's new-message badge.
            a.messages.Add(new gMsgBoxAck.Msg { id = 1, type = MsgType.MSG_COUPON_COIN, value = "500", manager = true });
            a.messages.Add(new gMsgBoxAck.Msg { id = 2, type = MsgType.MSG_SOCIAL_TICKET, value = "3", uid = "guest-9" });
            a.messages.Add(new gMsgBoxAck.Msg { id = 3, type = MsgType.MSG_TICKET, value = "2" });
            a.messages.Add(new gMsgBoxAck.Msg { id = 4, type = MsgType.MSG_COIN, value = "500" });
            a.messages.Add(new gMsgBoxAck.Msg { id = 5, type = MsgType.MSG_ITEM, value = "1001" });
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_msg_new_badge_", "LobbyController");
                game.Type("tap x LobbyController OnOpenMessageBox");
                string box = game.WaitFor("obj_label_messages_ \"Manager sent you 500 coins.\"", "ui_message_center(Clone)");
                Assert.Contains("obj_label_messages_ \"Guest User sent you 3 tickets.\"", box);
                Assert.Contains("obj_label_messages_ \"You won 2 tickets.\"", box);
                Assert.Contains("obj_msg_type_ [ticket_icon]", game.Show("3"));
                Assert.Contains("obj_msg_type_ [coin_icon]", game.Show("4"));
                Assert.Contains("obj_msg_type_ [item_ultra_bone]", game.Show("5"));
                Assert.DoesNotContain("obj_msg_new_badge_", game.Show("LobbyController"));
                game.Type("tap x 2 OnAccept");
                // Accepting gift 2 alone takes the tickets from 10 to 13 and removes only that
                // gift's accept button.
                game.WaitFor("obj_ticket_label_ \"13\"", "Panel-TopInfo");
                Assert.DoesNotContain("obj_button_accept_", game.Show("2"));
                Assert.Contains("obj_button_accept_", game.Show("3"));
                game.Type("tap x ui_message_center(Clone) OnAcceptAll");
                // Accept all takes the rest: 13+2 = 15 tickets and 5,000+500+500 = 6,000 coins,
                // while the item adds to neither; after that the server's message list is empty.
                Assert.Contains("obj_ticket_label_ \"15\"", game.WaitFor("obj_money_label_ \"6,000\"", "Panel-TopInfo"));
                Assert.DoesNotContain("obj_button_accept_", game.Show("ui_message_center(Clone)"));
                Assert.Equal(new uint[] { 6000, 15 }, new[] { a.coin, a.ticket });
                Assert.Empty(a.messages);
            }
        }
    }

    [Fact]
    public void AnEmptyMessageBoxShowsTheNoMessagePicture()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                // The wallet is waited for first so that the lobby is up before the box opens;
                // with no messages the box shows its empty picture and no message labels.
                game.WaitFor("obj_money_label_ \"5,000\"", "Panel-TopInfo");
                game.Type("tap x LobbyController OnOpenMessageBox");
                Assert.DoesNotContain("obj_label_messages_", game.WaitFor("if_no_message_ {nomessage}", "ui_message_center(Clone)"));
            }
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TheProfileShowsWhatProfileAnswersForAGuestAndABandUser(bool band)
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            if (band)
            {
                // The local Band user, past the tutorial, who signs in from the title.
                servers.Game.accounts.Remove(a.uid);
                // The account is moved to the band user's name from Game's environment, and the
                // prefs keep only the agreement, so the title offers the band button instead of
                // logging a saved guest in.
                a.uid = a.name = "minji";
                servers.Game.accounts[a.uid] = a;
                System.IO.File.WriteAllLines(System.IO.Path.Combine(servers.Prefs, "prefs.txt"), new[] { "agreement_in_title=1" });
            }
            a.level = 4; a.bingos = 12; a.games = 30; a.gauges[1001] = 5;
            using (Game game = servers.Start())
            {
                if (band)
                {
                    game.WaitFor("button_band");
                    game.Type("tap button_band TitleController OnButtonBandLogin");
                }
                game.WaitFor("obj_money_label_ \"5,000\"", "Panel-TopInfo");
                game.Type("tap x LobbyController OnOpenProfileBox");
                string box = game.WaitFor("obj_level_label_ \"Level. 4\"", "ui_profile_box(Clone)");
                Assert.Contains(band ? "obj_user_name_ \"minji\"" : "obj_user_name_ \"Tester\"", box);
                // Only a guest has the rename button. The counts print the seeded 12 bingos and 30
                // games, and the portrait follows the default character 1301.
                Assert.Equal(!band, box.Contains("obj_button_rename_"));
                Assert.Contains("obj_bingo_count_ \"12\"", box);
                Assert.Contains("obj_total_bingo_count_ \"30\"", box);
                Assert.Contains("obj_character_portrait_ {profile_photo_sunny}", box);
                // The badge tab: the newbie badge and Newyork 1 are earned, the others grey.
                game.Type("tap obj_tab_badge_ ui_profile_box(Clone) OnTabProfile");
                // Gauge 1001 at 5 reaches its maximum of 5, so Newyork 1 is earned and, with the
                // newbie badge, makes the count 2, while 1002 stays grey.
                game.WaitFor("count \"2\"", "page_badge");
                Assert.Contains("icon {badge_newyork_1}", game.Show("1001"));
                Assert.Contains("icon {badge_gray}", game.Show("1002"));
            }
        }
    }

    static void Rename(Game game, string name)
    {
        // Opens the rename popup and types the name into its input; the same ok button is then
        // tapped once for each handler named, GetMessage first and OnClickRenameOk second.
        game.Type("tap obj_button_rename_ ui_profile_box(Clone) OnClickRenameButton");
        game.WaitFor("rename_popup", "ui_profile_box(Clone)");
        game.Type("type input " + name);
        game.Type("tap button_ok ui_profile_box(Clone) GetMessage");
        game.Type("tap button_ok ui_profile_box(Clone) OnClickRenameOk");
    }

    [Fact]
    public void AGuestsNewNameShowsAndStaysAndAnEmptyNameSendsNothing()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_money_label_ \"5,000\"", "Panel-TopInfo");
                game.Type("tap x LobbyController OnOpenProfileBox");
                game.WaitFor("obj_button_rename_", "ui_profile_box(Clone)");
                // An empty name closes the popup without any RENAME request reaching the server,
                // which is checked under the accounts lock.
                Rename(game, "");
                WaitForGone(game, "rename_popup");
                lock (servers.Game.accounts) Assert.DoesNotContain(ePacketType.BINGO_PACKET_RENAME, servers.Game.received);
                Rename(game, "Lucky Star");
                game.WaitFor("obj_user_name_ \"Lucky Star\"", "Panel-TopInfo");
                Assert.Equal("Lucky Star", a.name);
            }
            // A new Player logs in again and still shows the new name, so the name was kept on the
            // server.
            using (Game game = servers.Start())
                game.WaitFor("obj_user_name_ \"Lucky Star\"", "Panel-TopInfo");
        }
    }
}
