// Stand-in for the game's servers, as one program on 127.0.0.1: the game server, the play
// server and the web pages. Ports, the status page, the rooms' count-down and number interval,
// the tournament's week and the new players' gifts come from settings (environment variables).
using System;
using System.Threading;

public static class Program
{
    static int Setting(string name, int fallback)
    {
        int value;
        return int.TryParse(Environment.GetEnvironmentVariable(name), out value) ? value : fallback;
    }

    public static void Main()
    {
        Server game = new Server(Setting("BINGO_GAME_PORT", 17001));
        PlayServer play = new PlayServer(Setting("BINGO_PLAY_PORT", 17002), game, Setting("BINGO_COUNTDOWN", 20), Setting("BINGO_BALL_MS", 3000));
        WebPages web = new WebPages(Setting("BINGO_WEB_PORT", 17080));
        web.Status = (Environment.GetEnvironmentVariable("BINGO_STATUS") ?? "0").Replace("\\n", "\n");
        game.AddCoupons(Environment.GetEnvironmentVariable("BINGO_COUPONS") ?? "COIN1000AAAABBBB=coin:1000,COIN0500CCCCDDDD=coin:500,TICK0005AAAABBBB=ticket:5,TICK0003CCCCDDDD=ticket:3,OLD0COIN0000AAAA=coin:100:expired");
        game.AddGifts(Environment.GetEnvironmentVariable("BINGO_GIFTS") ?? "coin:1000,coin:500,ticket:5");
        game.drops = Setting("BINGO_DROPS", 0);
        game.week = TimeSpan.FromSeconds(Setting("BINGO_WEEK", 7 * 24 * 3600));
        game.week_end = DateTime.UtcNow + game.week;
        Console.WriteLine("[servers] game 127.0.0.1:" + game.Port + ", play 127.0.0.1:" + play.Port + ", web 127.0.0.1:" + web.Port);
        Thread.Sleep(Timeout.Infinite);
    }
}
