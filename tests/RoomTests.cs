/*
 * Plays bingo rounds end to end: a Game client is driven by text commands and checked through text
 * snapshots of its scene. Servers holds the accounts, the play server's rooms and seats, and the
 * packet types each server received. Most tests seed a player, start the client, enter the room
 * and buy cards, then force the round to start by moving the room's start time. Room state is read
 * and written under the lock on servers.Game.accounts, and the helpers use Single, so exactly one
 * room is expected.
 */
using System;
using System.Linq;
using packet;
using Xunit;

/// <summary>A bingo round in the room scene, against the stand-in play server.</summary>
public class RoomTests
{
    /// <summary>From the lobby of a seeded player into the room of the first city.</summary>
    static void EnterRoom(Game game)
    {
        game.WaitFor("obj_button_game_start_");
        // Tap commands name an object and, in most cases, a component and a method on it; the room
        // is reached once its buy button shows.
        game.Type("tap obj_button_game_start_ LobbyController OnEnterGameRoom");
        game.WaitFor("3.button_buy_1");
    }

    /// <summary>Ends the count-down of the room the player is in: the round starts at the next tick.</summary>
    static void StartRound(Servers servers)
    {
        // Setting start to now makes the count-down already expired; Single throws if there is not
        // exactly one room.
        lock (servers.Game.accounts) servers.Play.rooms.Single().start = DateTime.UtcNow;
    }

    static PlayServer.Seat Seat(Servers servers, Account player = null)
    {
        // With no player any seat matches, so Single needs the room to hold exactly one seat; with
        // a player it picks that account's seat.
        lock (servers.Game.accounts) return servers.Play.rooms.Single().seats.Single(seat => player == null || seat.account == player);
    }

    /// <summary>A second seeded player, past the tutorial, with prefs of its own.</summary>
    static Game Rival(Servers servers, out Account rival)
    {
        rival = new Account { uid = "guest-r", pw = "pw-r", name = "Rival", scenario_end = true, character_end = true, tutorial_end = true, character = "1300" };
        // The rival is registered under the same lock the room helpers take.
        lock (servers.Game.accounts) servers.Game.accounts[rival.uid] = rival;
        string prefs = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(servers.Prefs, "rival")).FullName;
        // A prefs directory of its own keeps the second client's saved uid and pw apart from the
        // first player's.
        System.IO.File.WriteAllLines(System.IO.Path.Combine(prefs, "prefs.txt"), new[] { "agreement_in_title=1", "user_key=" + rival.uid, "user_pw=" + rival.pw });
        return new Game(servers, prefs);
    }

    static void BuyCards(Game game, int count)
    {
        game.Type("tap 3.button_buy_" + count + " GameRoomController OnClickBuyCard");
        // The cancel button showing marks the purchase as accepted; the refund test taps it to
        // undo the buy.
        game.WaitFor("button_cancel");
    }

    /// <summary>A card's cells as the card viewer shows them: "Button_B_0 [bingo num b7]" ...</summary>
    static string[] Cells(PlayServer.CardState card)
    {
        // Index 12, the centre of the 5 by 5 grid, is skipped, leaving 24 entries. i / 5 gives the
        // column letter and first array index, and i % 5 gives the row. For example, i = 7 gives
        // 'I' and 2, so the entry is "Button_I_2 [bingo num b" + cells[1, 2].no + "]".
        return Enumerable.Range(0, 25).Where(i => i != 12)
            .Select(i => "Button_" + "BINGO"[i / 5] + "_" + i % 5 + " [bingo num b" + card.cells[i / 5, i % 5].no + "]").ToArray();
    }

    [Fact]
    public void TheStartButtonEntersTheRoomOfTheCity()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                string room = game.WaitFor("player_count \"1\"");
                Assert.Contains("room_background {bg_newyork}", room);
                Assert.Contains("count_desc_label [waiting_time_seconds]", room);
                Assert.Contains("card_count \"0\"", room);
                // The first two packets the play server got must be INIT and then ENTER, in that
                // order.
                Assert.Equal(new[] { ePacketType.BINGO_PACKET_GAME_PLAY_INIT, ePacketType.BINGO_PACKET_GAME_PLAY_ENTER }, servers.Play.received.Take(2));
            }
        }
    }

    [Fact]
    public void APulseOfTheBingosLeftCutByHidingThePanelLeavesNoCopyForTheNextToCopy()
    {
        UnityEngine.GameObject gaming = new UnityEngine.GameObject("Panel-Gaming");
        BingoLeftCount_GUI left = new UnityEngine.GameObject("bingo_left_in_game").AddComponent<BingoLeftCount_GUI>();
        left.gameObject.AddComponent<UILabel>();
        // The label sits under a hand-built Panel-Gaming parent, so hiding the parent hides the
        // label too.
        left.transform.parent = gaming.transform;
        left.SetCount(5);
        // One frame lets the pulse for 5 begin before the panel is hidden and shown again, cutting
        // it short.
        UnityEngine.Engine.Frame();
        gaming.SetActive(false);
        gaming.SetActive(true);
        left.SetCount(4);
        for (int i = 0; i < 100; i++) UnityEngine.Engine.Frame();
        // After 100 frames the pulse for 4 has had time to finish, so any child left would be a
        // stray copy.
        Assert.Equal(0, left.transform.childCount);
        UnityEngine.Object.DestroyImmediate(gaming);
    }

    [Fact]
    public void CardsAreBoughtAtTheBetAndShowTheServersNumbers()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                game.Type("tap obj_button_bet_high_ Panel-BuyCard OnChangeBetValue");
                // The bet is raised once, to x 2, before buying, so both cards are bought at that
                // bet.
                game.WaitFor("obj_bet_x_ \"x 2\"");
                game.Type("tap 3.button_buy_2 GameRoomController OnClickBuyCard");
                game.WaitFor("auto_daub");
                Assert.Equal(6u, player.ticket);
                game.Type("tap auto_daub Panel-Ready OnButtonStartItem");
                game.WaitFor("obj_auto_daub_bg_ [item_selectbox2]");
                StartRound(servers);
                // The second argument limits the snapshot to the first card viewer, where all 24
                // cells must show the numbers the server dealt.
                string card = game.WaitFor("Button_B_0 [bingo num", "0.card_viewer");
                Assert.All(Cells(Seat(servers).cards[0]), cell => Assert.Contains(cell, card));
                // Waiting for START_ITEM makes sure the server has handled auto-daub before the
                // coin is read.
                servers.WaitFor(ePacketType.BINGO_PACKET_GAME_PLAY_START_ITEM);
                Assert.Equal(4700u, player.coin);
            }
        }
    }

    [Fact]
    public void TooFewTicketsSendNothingAndARefundGivesThemBack()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            player.ticket = 3;
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                // Four cards need more than the 3 tickets, so a popup shows and no BUY_CARD goes
                // out; three cards take all 3, leaving 0.
                game.Type("tap 3.button_buy_4 GameRoomController OnClickBuyCard");
                game.WaitFor("ui_need_coin_or_ticket(Clone)");
                game.Type("tap 3.button_buy_3 GameRoomController OnClickBuyCard");
                game.WaitFor("button_cancel");
                Assert.Equal(0u, player.ticket);
                game.Type("tap button_cancel GameRoomController RefundCard");
                game.WaitFor("3.button_buy_1");
                Assert.Equal(3u, player.ticket);
                // Exactly one BUY_CARD reached the play server, and after the refund the seat
                // holds no cards.
                Assert.Single(servers.Play.received, ePacketType.BINGO_PACKET_GAME_PLAY_BUY_CARD);
                Assert.Empty(Seat(servers).cards);
            }
        }
    }

    [Fact]
    public void CalledNumbersAreDaubedAndAGoodBingoShowsInEveryonesRanking()
    {
        using (Servers servers = new Servers())
        {
            // The same interval field is raised to 60000 in the item test to stop further numbers;
            // here it is 250.
            servers.Play.interval = 250;
            Account player = servers.Player();
            Account rival;
            using (Game game = servers.Start())
            using (Game other = Rival(servers, out rival))
            {
                EnterRoom(game);
                EnterRoom(other);
                BuyCards(game, 1);
                BuyCards(other, 1);
                StartRound(servers);
                PlayServer.CardState card = Seat(servers, player).cards[0];
                // Maps a number to its cell's object name; the space in " b7]" keeps 7 from
                // matching a cell such as " b17]".
                Func<uint, string> cell = no => Cells(card).First(c => c.EndsWith(" b" + no + "]")).Split(' ')[0];
                uint first = 0;
                // Polls every 50 ms until a called number is on the card; FirstOrDefault gives 0
                // while none is, which keeps the loop going, as numbers start at 1.
                for (; first == 0; System.Threading.Thread.Sleep(50))
                    lock (servers.Game.accounts) first = servers.Play.rooms.Single().called.FirstOrDefault(no => card.Find(no) != null);
                game.Type("tap " + cell(first) + " GameRoomController OnClick");
                // Once daubed, the cell's label shows the same number with r in place of b.
                game.WaitFor(cell(first) + " [bingo num r" + first + "]", "0.card_viewer");
                servers.WaitFor(ePacketType.BINGO_PACKET_GAME_PLAY_DAUB);
                // The other numbers are marked ahead: each is daubed as it is called.
                foreach (string other_cell in Cells(card).Select(c => c.Split(' ')[0]).Where(c => c != cell(first)))
                    game.Type("tap " + other_cell + " GameRoomController OnClick");
                // With the line fully marked, the animated bingo button appears. The claim then
                // shows first_bingo on this client and the first player's name at rank one on the
                // rival's client.
                game.WaitFor("obj_button_bingo_ani_", "0.card_viewer");
                game.Type("tap Button_Bingo 0.card_viewer OnButtonBingo");
                game.WaitFor("result_spr_ [first_bingo]", "0.card_viewer");
                other.WaitFor("no_1_name_ \"Tester\"", "ranking");
                // The server's card must record both the bingo and the daub of the first number.
                Assert.True(card.bingo);
                Assert.True(card.Find(first).daub);
            }
        }
    }

    [Fact]
    public void ABadBingoIsUndoneByATimeWarp()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                BuyCards(game, 1);
                StartRound(servers);
                // The bingo button is there from the start; claiming before any line is daubed
                // marks the card bad and offers a time warp priced 50.
                game.WaitFor("Button_Bingo [button bingo]", "0.card_viewer");
                game.Type("tap Button_Bingo 0.card_viewer OnButtonBingo");
                Assert.Contains("price \"50\"", game.WaitFor("use_time_warp [button_timewarp]", "0.card_viewer"));
                Assert.True(Seat(servers).cards[0].bad);
                game.Type("tap use_time_warp 0.card_viewer OnButtonTimeWarp");
                game.WaitFor("Button_Bingo [button bingo]", "0.card_viewer");
                // Using the warp removes the offer and clears bad on the server, leaving 4950
                // coins.
                Assert.DoesNotContain("use_time_warp", game.Show("0.card_viewer"));
                Assert.False(Seat(servers).cards[0].bad);
                Assert.Equal(4950u, player.coin);
            }
        }
    }

    /// <summary>Into a round with one card and auto-daub, which fills the bone gauge.</summary>
    static void PlayAutoDaub(Servers servers, Game game, int cards = 1)
    {
        EnterRoom(game);
        BuyCards(game, cards);
        game.Type("tap auto_daub Panel-Ready OnButtonStartItem");
        game.WaitFor("obj_auto_daub_bg_ [item_selectbox2]");
        StartRound(servers);
    }

    [Theory]
    [InlineData(BoneItemType.RANDOM_TWO, "[randomball]")]
    [InlineData(BoneItemType.BOMB_X, "1.item [item_Xball_bomb]")]
    [InlineData(BoneItemType.DOUBLE_COIN, "1.item [item coin2]")]
    public void AFullGaugeUsesTheItemHeldOnTheCards(BoneItemType item, string shown)
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            // One of the item under test is held, and using it must bring the count to 0.
            player.inventory[item] = 1;
            using (Game game = servers.Start())
            {
                PlayAutoDaub(servers, game);
                game.WaitFor("sunny_ingame(Clone) <Ready_3>");
                // No more numbers: the item stays on its cell.
                servers.Play.interval = 60000;
                // Uses the item from the in-game slot; the card viewer then shows the text given
                // for that item, and BONE_UP must reach the server.
                game.Type("tap 2.item_slot GameRoomController OnButtonUseInGameItem");
                game.WaitFor(shown, "0.card_viewer");
                servers.WaitFor(ePacketType.BINGO_PACKET_GAME_PLAY_BONE_UP);
                Assert.Equal(0u, player.inventory[item]);
            }
        }
    }

    [Theory]
    [InlineData(5000, "sunny_ingame(Clone) <Ready_3>")]
    [InlineData(400, "ui_alert_outofMoney(Clone)")]
    public void WithNoItemAFullGaugeOffersOneToBuy(int coins, string shown)
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            // With 5000 coins the 500-coin item is bought, leaving 1 item held and 4500 coins.
            // With 400 the out-of-money alert shows and nothing changes.
            player.coin = (uint)coins;
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                BuyCards(game, 1);
                StartRound(servers);
                // Every number marked: each is daubed as it is called, and the gauge fills.
                game.WaitFor("Button_B_0", "0.card_viewer");
                foreach (string cell in Cells(Seat(servers).cards[0]).Select(c => c.Split(' ')[0]))
                    game.Type("tap " + cell + " GameRoomController OnClick");
                game.WaitFor("sunny_ingame(Clone) <please born>");
                game.Type("tap panel_buy_item GameRoomController OnButtonBuyBoneItem");
                game.WaitFor("ui_alert_buy_item(Clone)");
                game.Type("tap button_ok");
                game.WaitFor(shown);
                // Sums every inventory count, so an item of any type counts.
                Assert.Equal(coins >= 500 ? 1u : 0u, (uint)player.inventory.Values.Sum(n => (int)n));
                Assert.Equal((uint)(coins >= 500 ? coins - 500 : coins), player.coin);
            }
        }
    }

    /// <summary>Claims a bingo on the first card once its line is daubed.</summary>
    static void ClaimBingo(Game game)
    {
        game.WaitFor("obj_button_bingo_ani_", "0.card_viewer");
        game.Type("tap Button_Bingo 0.card_viewer OnButtonBingo");
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AnExtraBallRevealsThreeMoreNumbersBeforeTheSummary(bool take)
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            using (Game game = servers.Start())
            {
                // Two cards: the first one's bingo ends the round, the other one may take an extra ball.
                PlayAutoDaub(servers, game, 2);
                ClaimBingo(game);
                game.WaitFor("button_use", "Panel-ExtraBall");
                // Tickets are read before the choice, and taking the extra ball must cost 2.
                uint tickets = player.ticket;
                if (take) game.Type("tap button_use Panel-ExtraBall OnButtonUseExtraBall");
                game.WaitFor("4.button_continue", "Panel-Result");
                string rail = game.Show("ball_rail");
                uint[] called;
                // The called list is copied after the summary shows, and rail numbers missing from
                // it are the extra ones: 3 when taken, 0 otherwise. The bracketed label keeps b7
                // from matching b17.
                lock (servers.Game.accounts) called = servers.Play.rooms.Single().called.ToArray();
                Assert.Equal(take ? 3 : 0, Enumerable.Range(1, 75).Count(no => rail.Contains("[bingo num b" + no + "]") && !called.Contains((uint)no)));
                Assert.Equal(take ? tickets - 2 : tickets, player.ticket);
            }
        }
    }

    [Fact]
    public void TheResultPaysTheRoundThenTheLevelUpOpensTheNextCity()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            // Level 4 and xp 99 are set so this round raises the level to 5, which the level-up
            // panels and room 1002 then show.
            player.level = 4;
            player.xp = 99;
            using (Game game = servers.Start())
            {
                PlayAutoDaub(servers, game);
                // Cast flattens the cells grid, and Single needs exactly one gift-box cell. Its
                // daub is set on the server so the Panel-GiftBox step follows the summary.
                lock (servers.Game.accounts)
                    Seat(servers).cards[0].cells.Cast<Card.Cell>().Single(cell => cell.item == CellItemType.CELL_ITEM_GIFT_BOX).daub = true;
                ClaimBingo(game);
                string summary = game.WaitFor("4.button_continue [button_continue]", "Panel-Result");
                Assert.Contains("img_rank [first_bingo]", summary);
                Assert.Contains("coins \"3", summary);
                // The panels come in a fixed order: gift box, level-up, max bet 9, then the city,
                // each closed before the next is awaited.
                game.Type("tap 4.button_continue");
                game.WaitFor("button_okay", "Panel-GiftBox");
                game.Type("tap button_okay");
                Assert.Contains("obj_level_ \"5\"", game.WaitFor("<levelup>", "Panel-LevelUp"));
                game.Type("tap 2.okay");
                game.WaitFor("max_bet \"9\"", "Panel-LevelUp");
                game.Type("tap 2.okay");
                game.WaitFor("city \"Japan\"", "Panel-LevelUp");
                game.Type("tap 2.okay");
                game.WaitFor("3.button_buy_1");
                // Two GAME_PLAY packets reach the game server over the test.
                Assert.Equal(2, servers.Game.received.Count(type => type == ePacketType.BINGO_PACKET_GAME_PLAY));
                Assert.Equal(5u, player.level);
                Assert.Equal("1002", player.room_id);
                game.Type("tap 3.button_buy_1 GameRoomController BackToLobby");
                game.WaitFor("icon_1 [nara_select1]", "MiniWorldMap");
            }
        }
    }

    [Fact]
    public void WithNoCardsThePlayerQueuesAgainThenWatchesTheLeadersCards()
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            Account rival;
            using (Game game = servers.Start())
            using (Game other = Rival(servers, out rival))
            {
                EnterRoom(other);
                BuyCards(other, 1);
                // Only the rival buys a card and turns on auto-daub; the player enters with none.
                other.Type("tap auto_daub Panel-Ready OnButtonStartItem");
                EnterRoom(game);
                StartRound(servers);
                // The player without cards gets the watch panel over the active user's cards, and
                // the game server must have received GAME_PLAY three times.
                string watch = game.WaitFor("[daub_small]", "Panel-Watch");
                Assert.Contains("active_user_0", watch);
                Assert.Equal(3, servers.Game.received.Count(type => type == ePacketType.BINGO_PACKET_GAME_PLAY));
            }
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void LeavingTheRoomDisconnectsAndReturnsToTheLobby(bool playing)
    {
        using (Servers servers = new Servers())
        {
            servers.Player();
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                // During a round, leaving asks for confirmation on Panel-ExitGame; before one, the
                // back tap leaves at once.
                if (playing)
                {
                    BuyCards(game, 1);
                    StartRound(servers);
                    game.WaitFor("0.card_viewer");
                    game.Type("tap button_back GameRoomController BackToLobby");
                    game.WaitFor("3.button_ok", "Panel-ExitGame");
                    game.Type("tap 3.button_ok GameRoomController OnButtonExitGameAlert");
                }
                else game.Type("tap button_back GameRoomController BackToLobby");
                game.WaitFor("LobbyController");
                // Polls up to 100 times, 100 ms apart (about 10 seconds), for the seat to be
                // released.
                for (int i = 0; i < 100 && Seats(servers) > 0; i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(0, Seats(servers));
            }
        }
    }

    static int Seats(Servers servers)
    {
        lock (servers.Game.accounts) return servers.Play.rooms.Single().seats.Count;
    }

    /// <summary>Touches through the tutorial's messages until the object shows under root.</summary>
    static void TouchUntil(Game game, string root, string shown)
    {
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        // The snapshot must hold shown as a whole line with two spaces of indent, so a longer name
        // that only starts with it does not count.
        while (!game.Show(root).Contains("\n  " + shown + "\n"))
        {
            // Touch is sent only while the tutorial character shows its touch guide, and the loop
            // fails after 60 seconds, reporting the client log.
            if (game.Show("tutorial_character(Clone)").Contains("touch_guide")) game.Type("touch");
            Assert.True(clock.Elapsed.TotalSeconds < 60, "never shown: " + shown + "\n" + game.Log);
            System.Threading.Thread.Sleep(100);
        }
    }

    [Fact]
    public void ANewGuestPlaysTheTutorialOnceThroughLobbyRoomAndLobby()
    {
        using (Servers servers = new Servers())
        {
            using (Game game = servers.Start())
            {
                GameTests.LoginAsGuest(game);
                GameTests.SkipToLobby(game, "1301");
                TouchUntil(game, "tutorial_queuesheet_lobby(Clone)", "game_start");
                game.Type("tap game_start");
                // The room's tutorial overlays are tapped in this order, each waited for first.
                foreach (string overlay in new[] { "buy_card", "cell_b", "cell_i", "cell_g", "bone_item", "if_bingo_ani" })
                {
                    TouchUntil(game, "tutorial", overlay);
                    game.Type("tap " + overlay);
                }
                game.WaitFor("4.button_continue [button_continue]", "Panel-Result");
                game.Type("tap 4.button_continue");
                TouchUntil(game, "tutorial", "glove");
                game.Type("tap 2.okay");
                game.WaitFor("reward_max_bet", "Panel-LevelUp");
                game.Type("tap 2.okay");
                TouchUntil(game, "newbie_badge", "okay [button_ok]");
                game.Type("tap okay");
                // The experience label reading 0/200 marks the end; TUTORIAL_END must then reach
                // the server, and the level must read 2.
                TouchUntil(game, "Panel-TopInfo", "obj_exp_label_ \"0/200\"");
                servers.WaitFor(ePacketType.BINGO_PACKET_TUTORIAL_END);
                Assert.Contains("obj_player_lv_label_ \"2\"", game.Show("Panel-TopInfo"));
                Assert.DoesNotContain("tutorial_queuesheet_lobby", game.Show());
            }
            // This is read after the client is disposed: the guest login must have created the
            // only account, with tutorial_end set and 5500 coins.
            Account guest = servers.Game.accounts.Values.Single();
            Assert.True(guest.tutorial_end);
            Assert.Equal(5500u, guest.coin);
            // A second start on the same servers must load the finished state, with no tutorial
            // objects shown.
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_exp_label_ \"0/200\"", "Panel-TopInfo");
                Assert.DoesNotContain("tutorial_", game.Show());
            }
        }
    }
}
