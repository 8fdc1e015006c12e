using System;
using packet;
using Xunit;

/// <summary>The lobby's jobs, run by a seeded guest past the tutorial.</summary>
public class LobbyTests
{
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
}
