/*
 * Drives the client through the season room, the tournament and a band's room. Each test builds
 * Servers with a player account, starts a Game on them, sends typed "tap" commands, waits for text
 * the game shows, and then checks rooms, seats, packet counts and account fields on the server
 * side. Rooms, seats and received-packet lists are read inside lock (servers.Game.accounts), which
 * is also held while a test changes a room or adds an account once the game is running. PlayRound
 * is the shared path through one round: buy a card, clear its gift boxes, set the room's start to
 * now, daub every cell and claim the bingo. The nested using blocks dispose Game before Servers.
 */
using System;
using System.Linq;
using packet;
using Xunit;

/// <summary>The other rooms: the season room, the tournament and a band's room.</summary>
public class ModesTests
{
    /// <summary>
    /// Single throws unless all rooms together hold exactly one seat, so callers rely on the tested
    /// player being the only one seated.
    /// </summary>
    static PlayServer.Seat Seat(Servers servers)
    {
        lock (servers.Game.accounts) return servers.Play.rooms.SelectMany(room => room.seats).Single();
    }

    /// <summary>
    /// Buys a card and starts the round, marks every cell (each is daubed as it is called) and
    /// claims the first bingo. The card holds no gift box, so the result goes straight on.
    /// </summary>
    static void PlayRound(Servers servers, Game game)
    {
        game.Type("tap 3.button_buy_1 GameRoomController OnClickBuyCard");
        game.WaitFor("button_cancel");
        PlayServer.Seat seat = Seat(servers);
        lock (servers.Game.accounts)
        {
            foreach (Card.Cell cell in seat.cards[0].cells)
                if (cell.item == CellItemType.CELL_ITEM_GIFT_BOX) cell.item = CellItemType.CELL_ITEM_NONE;
            seat.room.start = DateTime.UtcNow;
        }
        game.WaitFor("Button_B_0 [bingo num", "0.card_viewer");
        // Taps every cell except index 12, the centre. The column letter is "BINGO"[i / 5] and the
        // row is i % 5, so i = 7 taps Button_I_2, and 24 cells are tapped in all.
        foreach (int i in Enumerable.Range(0, 25).Where(i => i != 12))
            game.Type("tap Button_" + "BINGO"[i / 5] + "_" + i % 5 + " GameRoomController OnClick");
        game.WaitFor("obj_button_bingo_ani_", "0.card_viewer");
        game.Type("tap Button_Bingo 0.card_viewer OnButtonBingo");
    }

    /// <summary>
    /// Counts seats over all rooms; a test polls this to see that the player has left.
    /// </summary>
    static int Seats(Servers servers)
    {
        lock (servers.Game.accounts) return servers.Play.rooms.Sum(room => room.seats.Count);
    }

    /// <summary>
    /// Adds the counts from both servers' received lists, so a packet type is counted whichever
    /// server it reached.
    /// </summary>
    static int Received(Servers servers, ePacketType type)
    {
        lock (servers.Game.accounts) return servers.Game.received.Count(t => t == type) + servers.Play.received.Count(t => t == type);
    }

    [Fact]
    public void TheSeasonEntryPlaysARoundOfTheSeasonRoomThenQueuesForTheNext()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_button_game_start_");
                game.Type("tap season LobbyController OnEnterSeasonRoom");
                Assert.Contains("obj_nation_ {foodplab_title}", game.WaitFor("3.button_buy_1"));
                PlayServer.Room room = Seat(servers).room;
                Assert.Equal(GameType.GAME_SEASON, room.type);
                Assert.Equal("2001", room.id);
                PlayRound(servers, game);
                Assert.Contains("img_rank [first_bingo]", game.WaitFor("4.button_continue [button_continue]", "Panel-Result"));
                game.Type("tap 4.button_continue");
                game.WaitFor("3.button_buy_1");
                // Two GAME_PLAY packets: one for the first round and one when continue queued the
                // next. Assert.Single then shows that only one room exists for both rounds.
                Assert.Equal(2, Received(servers, ePacketType.BINGO_PACKET_GAME_PLAY));
                Assert.Single(servers.Play.rooms);
                // The card cost a ticket and the first bingo gave one.
                Assert.Equal(10u, player.ticket);
            }
        }
    }

    /// <summary>From the lobby through the tournament entry's button.</summary>
    static void EnterTournament(Game game)
    {
        game.WaitFor("obj_button_game_start_");
        game.Type("tap tournament LobbyController OnEnterTournamentRoom");
        game.WaitFor("obj_enter_button_", "ui_enter_tournament_room(Clone)");
        game.Type("tap obj_enter_button_");
    }

    [Theory]
    [InlineData(LimitLevel.TOURNAMENT_LV - 1)]
    [InlineData(LimitLevel.TOURNAMENT_LV)]
    public void TheTournamentOpensFromItsLevelAndBackReturnsToTheLobby(uint level)
    {
        using (Servers servers = new Servers())
        {
            servers.Player().level = level;
            using (Game game = servers.Start())
            {
                EnterTournament(game);
                // Just below the level, closing the entry returns to the lobby, the gray enter
                // button was logged, and no TOURNAMENT_INFO packet was counted.
                if (level < LimitLevel.TOURNAMENT_LV)
                {
                    game.Type("tap button_close");
                    Assert.Contains("LobbyController", game.WaitFor("obj_button_game_start_"));
                    Assert.DoesNotContain("ui_enter_tournament_room", game.Show());
                    Assert.Contains("button_enter_blackout_gray", game.Log.ToString());
                    Assert.Equal(0, Received(servers, ePacketType.BINGO_PACKET_TOURNAMENT_INFO));
                    return;
                }
                // At the level, the room opens with 6 free rounds, and exactly one TOURNAMENT_INFO
                // is counted after going back.
                game.WaitFor("free_rounds \"6\"");
                game.Type("tap button_back");
                game.WaitFor("obj_button_game_start_");
                Assert.Equal(1, Received(servers, ePacketType.BINGO_PACKET_TOURNAMENT_INFO));
            }
        }
    }

    [Fact]
    public void TheTournamentShowsItsLeadersAndARoundComesBackWithItsScore()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            player.level = LimitLevel.TOURNAMENT_LV;
            lock (servers.Game.accounts)
                servers.Game.accounts["rival"] = new Account { uid = "rival", name = "Rival", rounds_score = { 500, 400 } };
            using (Game game = servers.Start())
            {
                EnterTournament(game);
                Assert.Contains("coin_ \"900\"", game.WaitFor("user_name_ \"Rival\"", "rank_0"));
                game.Type("tap button_start");
                Assert.Contains("obj_text_label_ \"Round 1\"", game.WaitFor("3.button_buy_1"));
                Assert.Equal("3001", Seat(servers).room.id);
                PlayRound(servers, game);
                game.WaitFor("4.button_continue [button_continue]", "Panel-Result");
                game.Type("tap 4.button_continue");
                string round = game.WaitFor("round_1 \"FREE\"", "MyRoundResult");
                // The single score stored for the round shows as round_0, and the next one,
                // round_1, shows FREE.
                Assert.Contains("round_0 \"" + player.rounds_score.Single() + "\"", round);
                // Free rounds drop from 6, with none played, to 5 after this round.
                Assert.Contains("free_rounds \"5\"", game.Show());
                Assert.Contains("user_name_ \"Tester\"", game.Show("LeaderBoard"));
                // The room was left on the way back.
                for (int i = 0; i < 100 && Seats(servers) > 0; i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(0, Seats(servers));
            }
        }
    }

    [Fact]
    public void TheLastRoundAsksFirstThenPlaysTheChallengeAndCompletesTheWeek()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            player.level = LimitLevel.TOURNAMENT_LV;
            // Six rounds are already scored, so the entry shows 0 free rounds, and start leads to
            // the final-round notice first.
            player.rounds_score.AddRange(new uint[] { 100, 100, 100, 100, 100, 100 });
            using (Game game = servers.Start())
            {
                EnterTournament(game);
                game.WaitFor("free_rounds \"0\"");
                game.Type("tap button_start");
                game.WaitFor("3.button_countinue", "notify_final_round");
                game.Type("tap 3.button_countinue");
                Assert.Contains("obj_text_label_ \"Extra Round\"", game.WaitFor("3.button_buy_1"));
                // The extra round has its own type and room id, 3002, beside the 3001 of a normal
                // round.
                Assert.Equal(GameType.GAME_TOURNAMENT_EXTRA, Seat(servers).room.type);
                Assert.Equal("3002", Seat(servers).room.id);
                PlayRound(servers, game);
                game.WaitFor("4.button_continue [button_continue]", "Panel-Result");
                game.Type("tap 4.button_continue");
                game.WaitFor("button_start [button_completed]");
                // The extra round's score is added to the six already held, making seven.
                Assert.Equal(7, player.rounds_score.Count);
            }
        }
    }

    [Fact]
    public void AnEndedWeekPaysItsRanksAndShowsThePlayersResult()
    {
        using (Servers servers = new Servers())
        {
            Account player = servers.Player();
            player.level = LimitLevel.TOURNAMENT_LV;
            player.rounds_score.Add(300);
            // The rival's 500 beats the player's 300, which gives the player rank 2. Setting
            // week_end to now makes the week count as ended when the tournament opens.
            lock (servers.Game.accounts)
            {
                servers.Game.accounts["rival"] = new Account { uid = "rival", name = "Rival", rounds_score = { 500 } };
                servers.Game.week_end = DateTime.UtcNow;
            }
            using (Game game = servers.Start())
            {
                EnterTournament(game);
                string result = game.WaitFor("button_continue", "WeekResult");
                Assert.Contains("obj_label_my_rank_ \"2\"", result);
                Assert.Contains("obj_label_coins_ \"5000\"", result);
                Assert.Contains("user_name_ \"Rival\"", game.Show("top_0"));
                Assert.Contains("top_1 [players_box]", result);
                // The 5000 shown as the rank's coins is expected on top of another 5000 in the
                // account.
                Assert.Equal(5000u + 5000, player.coin);
                // A new week: no score yet, and the result is not shown again.
                Assert.Contains("free_rounds \"6\"", game.Show());
                Assert.Null(player.week_result);
                // The week's result is fetched once: one TOURNAMENT_RESULT packet in all.
                Assert.Equal(1, Received(servers, ePacketType.BINGO_PACKET_TOURNAMENT_RESULT));
            }
        }
    }

    [Fact]
    public void AGameFromTheBandPlaysItsRoundThenShowsTheBandsRankingAndQueuesForTheNext()
    {
        using (Servers servers = new Servers())
        using (Game game = SocialTests.InSocialCentre(servers))
        {
            game.Type("tap start Panel-SocialCenter OnButtonStartGame");
            Assert.Contains("room_background {bg_band}", game.WaitFor("3.button_buy_1"));
            Assert.Equal(GameType.GAME_BAND, Seat(servers).room.type);
            Assert.Equal("band-local-band", Seat(servers).room.id);
            servers.WaitFor(ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO);
            PlayRound(servers, game);
            game.WaitFor("ranker_name_0 \"minji\"", "Panel-BandResult");
            game.Type("tap button_continue");
            game.WaitFor("3.button_buy_1");
            // Two BAND_ROOM_INFO packets but one GAME_PLAY, where the season room counts two
            // GAME_PLAY: here the next round is queued through another room info.
            Assert.Equal(2, Received(servers, ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO));
            Assert.Equal(1, Received(servers, ePacketType.BINGO_PACKET_GAME_PLAY));
            Assert.DoesNotContain("Panel-BandResult", game.Show());
            // The room's cards, prices and extra ball read the band rooms' data.
            Assert.DoesNotContain("[error]", game.Log.ToString());
        }
    }

    [Fact]
    public void AMemberWithoutCardsWatchesTheBandsRoundUntilItIsOver()
    {
        using (Servers servers = new Servers())
        using (Game game = SocialTests.InSocialCentre(servers))
        {
            game.Type("tap start Panel-SocialCenter OnButtonStartGame");
            game.WaitFor("3.button_buy_1");
            // No card is bought before the round starts, so the member is shown the watch panel
            // until the round is over.
            lock (servers.Game.accounts) Seat(servers).room.start = DateTime.UtcNow;
            game.WaitFor("obj_user_count_", "Panel-Watch");
            game.WaitFor("3.button_buy_1");
            // As after a played round, queuing for the next one counts a second BAND_ROOM_INFO,
            // and a watcher is shown no band result.
            Assert.Equal(2, Received(servers, ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO));
            Assert.DoesNotContain("Panel-BandResult", game.Show());
        }
    }
}
