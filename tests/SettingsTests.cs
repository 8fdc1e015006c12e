/*
 * End-to-end tests drive a running game by typing tap, type and key commands and waiting for text
 * that named objects show, while a Servers fixture answers as the game, play and web servers and
 * records each packet type it receives. They cover the settings switches saved to prefs.txt and
 * restored on the next start, coupons, credit clicks, logging out and leaving, the ticket box
 * upgrade, the device dialogs, rejoining a dropped server, the slot machine and entering a room.
 * ToLobby must come before OpenSettings, because the settings button is tapped in the lobby.
 * Received and WaitForCount read the servers' received lists under the accounts lock.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using packet;
using Xunit;

/// <summary>The settings panel and what it opens, the account, the ticket box, the device dialogs and staying connected.</summary>
public class SettingsTests
{
    /// <summary>
    /// Name of the cloned settings panel, used both as the receiver of taps and as the object whose
    /// text is awaited.
    /// </summary>
    const string Settings = "ui_game_settings(Clone)";

    /// <summary>
    /// The lobby counts as reached once the top panel shows a money label; only the opening quote
    /// is matched, so any amount passes.
    /// </summary>
    static void ToLobby(Game game) { game.WaitFor("obj_money_label_ \"", "Panel-TopInfo"); }

    /// <summary>
    /// Taps the lobby's settings button and returns only once the panel is drawn, so the caller's
    /// next tap finds its target.
    /// </summary>
    static void OpenSettings(Game game)
    {
        game.Type("tap obj_settings_ LobbyController OnOpenSettings");
        // The version label is what marks the panel as built.
        game.WaitFor("obj_version_ \"Game Ver", Settings);
    }

    /// <summary>
    /// The game saves its settings as key=value lines in prefs.txt in the fixture's prefs folder,
    /// so tests compare whole lines.
    /// </summary>
    static string[] Prefs(Servers servers) { return File.ReadAllLines(Path.Combine(servers.Prefs, "prefs.txt")); }

    static int Received(Servers servers, ePacketType type, bool play = false)
    {
        // The play server takes the room connection and the game server takes the lobby
        // connection, so a count must name which one it reads.
        Server server = play ? servers.Play : servers.Game;
        // The received list is read under the accounts lock, the same lock the tests take for
        // every other read of server state.
        lock (server.accounts) return server.received.Count(t => t == type);
    }

    /// <summary>Waits until the game server (or the play server) has received this many requests of the type.</summary>
    static void WaitForCount(Servers servers, ePacketType type, int count, bool play = false)
    {
        // The counts are totals since the servers started, so a caller passes the total it
        // expects: for example 2 when one request of that type already came at login.
        Stopwatch clock = Stopwatch.StartNew();
        while (Received(servers, type, play) < count)
        {
            // Fails after 30 seconds instead of hanging the run when the request never arrives.
            Assert.True(clock.Elapsed.TotalSeconds < 30, "never received " + count + " " + type);
            System.Threading.Thread.Sleep(100);
        }
    }

    [Fact]
    public void SoundSwitchesAreSavedTakeEffectAndStay()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                // The lobby music must be playing first, or the check that it stops after the
                // switch would pass without testing anything.
                game.WaitFor("bgm (bingo_bgm_looby_loop_re)", "SoundManager");
                OpenSettings(game);
                // Each tap flips the switch: this one turns music off, and the tap after the
                // assertion turns it back on.
                game.Type("tap bgm " + Settings + " OnButton");
                game.WaitFor("[bgm_off]", Settings);
                Assert.DoesNotContain("(bingo_bgm", game.Show("SoundManager"));
                game.Type("tap bgm " + Settings + " OnButton");
                game.WaitFor("bgm (bingo_bgm_looby_loop_re)", "SoundManager");

                // A lobby button sounds while effects are on, and not once they are off.
                string sounds = "";
                // Taps up to 20 times and stops once the button sound appears, because one tap's
                // sound may not yet show when the sound list is read.
                for (int i = 0; i < 20 && !sounds.Contains("(ui_button_a)"); i++)
                {
                    game.Type("tap reward LobbyController OnShowReward");
                    sounds = game.Show("SoundManager");
                }
                Assert.Contains("(ui_button_a)", sounds);
                // Music is on again after the second tap above, so flipping all four switches here
                // leaves every one of them off.
                foreach (string button in new[] { "bgm", "effect", "vibration", "number_voice" })
                    game.Type("tap " + button + " " + Settings + " OnButton");
                // The number-voice switch is the last one tapped, so once it shows off, the others
                // have been handled before it.
                string panel = game.WaitFor("obj_number_voice_onoff_ [push_off]", Settings);
                Assert.Contains("[soundeffect_off]", panel);
                Assert.Contains("obj_push_onoff_ [push_off]", panel);
                while (game.Show("SoundManager").Contains("(ui_button_a)")) System.Threading.Thread.Sleep(100);
                game.Type("tap reward LobbyController OnShowReward");
                Assert.DoesNotContain("(ui_button_a)", game.Show("SoundManager"));
            }
            // Read after the game has closed: the four off entries must be among the saved lines,
            // and other saved lines are allowed.
            Assert.Subset(Prefs(servers).ToHashSet(), new[] { "settings_bgm_on=false", "settings_effect_on=false", "setting_vibrate_on=false", "settings_number_sound_on=false" }.ToHashSet());
            // A second start reads the same prefs, so the panel must open with every switch off
            // and no lobby music playing.
            using (Game game = servers.Start())
            {
                ToLobby(game);
                OpenSettings(game);
                string panel = game.WaitFor("[bgm_off]", Settings);
                Assert.Contains("[soundeffect_off]", panel);
                Assert.Contains("obj_push_onoff_ [push_off]", panel);
                Assert.Contains("obj_number_voice_onoff_ [push_off]", panel);
                Assert.DoesNotContain("(bingo_bgm", game.Show("SoundManager"));
            }
        }
    }

    [Fact]
    public void TheContactPanelOpensAndCloses()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                OpenSettings(game);
                game.Type("tap contact " + Settings + " OnButton");
                game.WaitFor("button_close_inquiry", Settings);
                game.Type("tap button_close_inquiry " + Settings + " OnCloseInquiry");
                // Waiting for leave_game shows that the settings panel is still open, and the
                // missing inquiry text shows that its sub-panel was removed.
                Assert.DoesNotContain("inquiry", game.WaitFor("leave_game", Settings));
            }
        }
    }

    /// <summary>
    /// Fills input_0, input_1 and so on in order, so passing fewer than four parts leaves the last
    /// fields empty; waiting for input_3 ensures all four fields exist before typing.
    /// </summary>
    static void EnterCoupon(Game game, params string[] parts)
    {
        game.Type("tap coupon " + Settings + " OnButton");
        game.WaitFor("input_3", "ui_register_coupon(Clone)");
        for (int i = 0; i < parts.Length; i++) game.Type("type input_" + i + " " + parts[i]);
        game.Type("tap button_ok ui_register_coupon(Clone) OnOkay");
    }

    [Theory]
    [InlineData("coin", "1000코인을 지급받았습니다.", "obj_money_label_ \"6,000\"")]
    [InlineData("ticket", "5티켓을 지급받았습니다.", "obj_ticket_label_ \"15\"")]
    public void ACouponGivesCoinsOrTickets(string kind, string message, string wallet)
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            // A coupon entry reads code=kind:amount. A new player holds 5,000 coins and 10
            // tickets, so 1000 coins gives 6,000 and 5 tickets gives 15, as the InlineData
            // expects.
            servers.Game.AddCoupons("ABCD1234EFGH5678=" + kind + ":" + (kind == "coin" ? 1000 : 5));
            using (Game game = servers.Start())
            {
                ToLobby(game);
                OpenSettings(game);
                EnterCoupon(game, "ABCD", "1234", "EFGH", "5678");
                game.WaitFor(message, "ui_complete_coupon(Clone)");
                game.WaitFor(wallet, "Panel-TopInfo");
            }
            // Read after the game has closed, so the server has handled the request and marked the
            // coupon as spent.
            Assert.True(servers.Game.coupons["ABCD1234EFGH5678"].used);
        }
    }

    [Theory]
    [InlineData("NONE", "잘못된 쿠폰 번호 입니다.")]
    [InlineData("OLD0", "사용가능 기한이 지난 쿠폰입니다")]
    [InlineData("USED", "이미 사용된 쿠폰입니다.")]
    public void ARefusedCouponSaysWhy(string code, string message)
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            // Entries are comma separated, and the third field marks a coupon as expired; the NONE
            // code matches no entry, and the USED coupon is marked as spent just below.
            servers.Game.AddCoupons("OLD0AAAABBBBCCCC=coin:100:expired,USEDAAAABBBBCCCC=coin:100");
            servers.Game.coupons["USEDAAAABBBBCCCC"].used = true;
            using (Game game = servers.Start())
            {
                ToLobby(game);
                OpenSettings(game);
                EnterCoupon(game, code, "AAAA", "BBBB", "CCCC");
                game.WaitFor(message, "ui_complete_coupon(Clone)");
                // The grant message is never logged for any refused code.
                Assert.DoesNotContain("받았습니다", game.Log.ToString());
            }
            // The coins stay at the new player's 5,000.
            Assert.Equal(5000u, a.coin);
        }
    }

    [Fact]
    public void ACouponWithAnEmptyPartIsNotSent()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            servers.Game.AddCoupons("ABCD1234EFGH5678=coin:1000");
            using (Game game = servers.Start())
            {
                ToLobby(game);
                OpenSettings(game);
                // Only three parts are entered, so input_3 stays empty.
                EnterCoupon(game, "ABCD", "1234", "EFGH");
                // The panel stays; a request sent after it would still come before this refresh.
                game.Type("tap refresh LobbyController OnRefresh");
                // The refresh's request is the second HOME the server sees, so once it has
                // arrived, any coupon request sent after the OK tap would already have been
                // counted.
                WaitForCount(servers, ePacketType.BINGO_PACKET_HOME, 2);
                game.WaitFor("button_ok", "ui_register_coupon(Clone)");
            }
            // The coupon is never sent to the server.
            Assert.Equal(0, Received(servers, ePacketType.BINGO_PACKET_COUPON_ENTER));
        }
    }

    [Fact]
    public void TheCreditsIconsSendMakerClicks()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                OpenSettings(game);
                game.Type("tap developers " + Settings + " OnButton");
                game.WaitFor("maker_2", "ui_credit(Clone)");
                game.Type("tap maker_1 ui_credit(Clone) OnClickIcon");
                game.Type("tap maker_2 ui_credit(Clone) OnClickIcon");
                // Both icons send a click, so two MAKER_CLICK requests are awaited before the
                // counts are read.
                WaitForCount(servers, ePacketType.BINGO_PACKET_MAKER_CLICK, 2);
            }
            lock (servers.Game.accounts)
            {
                // maker_1 counts toward MAKER_SUNNY and maker_2 toward MAKER_KUKURI, one click
                // each.
                Assert.Equal(1, servers.Game.maker_clicks[MakerType.MAKER_SUNNY]);
                Assert.Equal(1, servers.Game.maker_clicks[MakerType.MAKER_KUKURI]);
            }
        }
    }

    [Fact]
    public void ABandUserLogsOutAndCanLogInAgain()
    {
        // No player is registered in advance: the test starts at the title, agrees to the terms
        // and logs in with the band button.
        using (Servers servers = new Servers())
        using (Game game = servers.Start())
        {
            GameTests.Agree(game);
            game.WaitFor("button_band");
            game.Type("tap button_band TitleController OnButtonBandLogin");
            GameTests.SkipToLobby(game, "1302");
            game.WaitFor("obj_user_name_ \"minji\"", "Panel-TopInfo");
            OpenSettings(game);
            game.Type("tap bgm " + Settings + " OnButton");
            // The panel shows the band member id only for an account logged in this way.
            game.WaitFor("[bandmember_id]", Settings);
            game.Type("tap logout " + Settings + " OnButton");
            game.WaitFor("button_ok", "ui_alert_logout(Clone)");
            game.Type("tap button_ok ui_alert_logout(Clone) OnOkay");
            game.WaitFor("button_band [button_login_band]");
            // After logout only the agreement entry is left in prefs, so the login is forgotten
            // and the title shows the band button again.
            Assert.Equal(new[] { "agreement_in_title=1" }, Prefs(servers));
            // The second INIT is the title's new connection after logout.
            WaitForCount(servers, ePacketType.BINGO_PACKET_INIT, 2);
            Stopwatch clock = Stopwatch.StartNew();
            // Logging in again is tested only once the server counts a single online connection,
            // meaning the lobby connection has been closed.
            while (servers.Game.online != 1)
            {
                Assert.True(clock.Elapsed.TotalSeconds < 30, "the first connection was not left");
                System.Threading.Thread.Sleep(100);
            }
            game.Type("tap button_band TitleController OnButtonBandLogin");
            game.WaitFor("obj_user_name_ \"minji\"", "Panel-TopInfo");
        }
    }

    [Fact]
    public void LeavingTheGameDeregistersAndForgetsTheLogin()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                OpenSettings(game);
                game.Type("tap leave_game " + Settings + " OnButton");
                game.WaitFor("button_ok", "ui_alert_disconnect(Clone)");
                game.Type("tap button_ok ui_alert_disconnect(Clone) OnOkay");
                game.WaitFor("button_guest [button_login_guest]");
                // DEREGISTER must reach the server after the alert is confirmed.
                servers.WaitFor(ePacketType.BINGO_PACKET_DEREGISTER);
            }
            // As with logout, only the agreement remains in prefs, and the server no longer holds
            // the account.
            Assert.Equal(new[] { "agreement_in_title=1" }, Prefs(servers));
            lock (servers.Game.accounts) Assert.False(servers.Game.accounts.ContainsKey(a.uid));
        }
    }

    [Fact]
    public void AnUpgradedTicketBoxShowsLarger()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                game.Type("tap ticket_box LobbyController OnOpenTicketBox");
                // The box is shown at 20 with 30 as its next size; after one upgrade it shows 30
                // and 40, so each step adds 10.
                string box = game.WaitFor("obj_prev_ticket_count_ \"20\"", "ui_extend_ticket(Clone)");
                Assert.Contains("obj_next_ticket_count_ \"30\"", box);
                game.Type("tap button_extend ui_extend_ticket(Clone) OnButtonExtend");
                servers.WaitFor(ePacketType.BINGO_PACKET_TICKET_BOX_UPGRADE);
                game.Type("tap ticket_box LobbyController OnOpenTicketBox");
                box = game.WaitFor("obj_prev_ticket_count_ \"30\"", "ui_extend_ticket(Clone)");
                Assert.Contains("obj_next_ticket_count_ \"40\"", box);
            }
            // The server stores the new size, 30.
            Assert.Equal(30u, a.ticket_box_size);
        }
    }

    [Fact]
    public void TheBackKeyAndTheUpdateDialogAskTheDevice()
    {
        using (Servers servers = new Servers())
        {
            // Web status "2" makes the game ask for an update at start, before any player exists;
            // tapping the update choice makes the device open the store page.
            servers.Web.Status = "2";
            using (Game game = servers.Start())
            {
                game.WaitFor("[device] ShowNeedUpdateDialog()");
                game.Type("tap UPDATE_APPLICATION BingoManager OnDialogMessage");
                game.WaitFor("[device] open market://details?id=");
            }
            // With status "0" and a registered player, the game reaches the lobby, where Escape
            // brings up the device's quit dialog.
            servers.Web.Status = "0";
            servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                game.Type("key Escape");
                game.WaitFor("[device] ShowQuitDialog()");
                game.Type("tap APPLICATION_QUIT BingoManager OnDialogMessage");
                // Ends reports whether the game process stopped; the log must also show that the
                // device was told to quit.
                Assert.True(game.Ends(), "the game did not quit");
                Assert.Contains("[device] quit", game.Log.ToString());
            }
        }
    }

    [Fact]
    public void ADroppedGameServerIsRejoinedWithTheSession()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                // drops = 1 has the game server drop the connection once, and the client must
                // answer with REINIT within 60 seconds.
                lock (servers.Game.accounts) servers.Game.drops = 1;
                servers.WaitFor(ePacketType.BINGO_PACKET_REINIT, 60);
                // Coins are changed only on the server, so the refreshed label reading 7,777 shows
                // that the new connection serves the same account.
                lock (servers.Game.accounts) a.coin = 7777;
                game.Type("tap refresh LobbyController OnRefresh");
                game.WaitFor("obj_money_label_ \"7,777\"", "Panel-TopInfo");
                // Heartbeats go on over the new connection.
                WaitForCount(servers, ePacketType.BINGO_PACKET_GAME_HEART_BEAT_CHECK, Received(servers, ePacketType.BINGO_PACKET_GAME_HEART_BEAT_CHECK) + 1);
            }
        }
    }

    [Fact]
    public void TheSlotMachineSpinsAndStopsItsThreeLines()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                ToLobby(game);
                game.Type("tap slot SlotMachine OnPlaySlot");
                // Lines show blurred symbols while spinning, so the test first waits for a blur to
                // confirm the spin began, then polls until no blur is left.
                game.WaitFor("_blur]", "SlotMachine");
                Stopwatch clock = Stopwatch.StartNew();
                string slot;
                while ((slot = game.Show("SlotMachine")).Contains("_blur"))
                {
                    Assert.True(clock.Elapsed.TotalSeconds < 30, "the lines never stopped\n" + slot);
                    System.Threading.Thread.Sleep(100);
                }
                // Once every line has stopped, exactly 12 symbol sprites are shown, none of them
                // blurred.
                Assert.Equal(12, Regex.Matches(slot, @"symbol \[slot_[a-z0-9]+\]").Count);
            }
        }
    }

    /// <summary>
    /// Enters a room from the lobby and waits for the first buy button, which shows that the room's
    /// panel is built.
    /// </summary>
    static void EnterRoom(Game game)
    {
        game.WaitFor("obj_button_game_start_");
        game.Type("tap obj_button_game_start_ LobbyController OnEnterGameRoom");
        game.WaitFor("3.button_buy_1");
    }

    [Fact]
    public void HeartbeatsGoOutOnThePlayConnectionInARoom()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                // The next heartbeat goes out only once the last was answered; unanswered, the client would reconnect.
                WaitForCount(servers, ePacketType.BINGO_PACKET_PLAY_HEART_BEAT_CHECK, 2, true);
                // One PLAY_INIT and no PLAY_REINIT means the room kept its first play connection
                // throughout.
                Assert.Equal(0, Received(servers, ePacketType.BINGO_PACKET_GAME_PLAY_REINIT, true));
                Assert.Equal(1, Received(servers, ePacketType.BINGO_PACKET_GAME_PLAY_INIT, true));
                // The room counts only this player.
                game.WaitFor("player_count \"1\"");
            }
        }
    }

    [Fact]
    public void ThePickersItemsAreChosenAndItsStartBuysTheRoomsCardsAtItsBet()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                // Two cards at x 2, given back: the room keeps the count and the bet.
                game.Type("tap obj_button_bet_high_ Panel-BuyCard OnChangeBetValue");
                game.WaitFor("obj_bet_x_ \"x 2\"");
                game.Type("tap 3.button_buy_2 GameRoomController OnClickBuyCard");
                game.WaitFor("button_cancel");
                game.Type("tap button_cancel GameRoomController RefundCard");
                game.WaitFor("3.button_buy_1");
                // A random ball and auto daub, then highlight instead of auto daub, priced from the room's data.
                foreach (string item in new[] { "2000", "3000", "3001" }) game.Type("tap " + item + " Panel-SelectItem OnButtonSelectItem");
                string picker = game.WaitFor("1.item [itemb flash]", "Panel-SelectItem");
                Assert.Contains("2000 [item randomball1]\n    0.bg [item_selectbox2]", picker);
                Assert.Contains("3000 [item autodaub]\n    0.bg [item_selectbox1]", picker);
                Assert.Contains("3001 [itemb flash]\n    0.bg [item_selectbox2]", picker);
                Assert.Contains("4.price_label \"300\"", picker);
                // The coins shown before the game drop from the new player's 5,000 to 4,600.
                game.WaitFor("money \"4,600\"", "Panel-BeforeGame");
                // Starting buys two cards at x 2, the count and bet the room kept after the
                // refund.
                game.Type("tap button_start Panel-SelectItem OnClickGameStart");
                game.WaitFor("obj_card_img_ [buycard2]", "Panel-Ready");
                lock (servers.Game.accounts)
                {
                    // Single throws unless the play server holds exactly one room with one seat,
                    // so this also checks that nobody else was seated.
                    PlayServer.Seat seat = servers.Play.rooms.Single().seats.Single();
                    Assert.Equal(2, seat.cards.Count);
                    Assert.Equal(2u, seat.bet);
                    // 6 of the player's 10 tickets remain.
                    Assert.Equal(6u, player.ticket);
                }
            }
        }
    }
}
