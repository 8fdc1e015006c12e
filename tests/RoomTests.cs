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
        game.Type("tap obj_button_game_start_ LobbyController OnEnterGameRoom");
        game.WaitFor("3.button_buy_1");
    }

    [Fact]
    public void TheStartButtonEntersTheRoomOfTheCity()
    {
        using (Servers servers = new Servers())
        {
            servers.Play.countdown = 60;
            servers.Player();
            using (Game game = servers.Start())
            {
                EnterRoom(game);
                string room = game.WaitFor("player_count \"1\"");
                Assert.Contains("room_background {bg_newyork}", room);
                Assert.Contains("count_desc_label [waiting_time_seconds]", room);
                Assert.Contains("card_count \"0\"", room);
                Assert.Equal(new[] { ePacketType.BINGO_PACKET_GAME_PLAY_INIT, ePacketType.BINGO_PACKET_GAME_PLAY_ENTER }, servers.Play.received.Take(2));
            }
        }
    }
}
