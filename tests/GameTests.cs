/*
 * Runs the Player program as a child process and plays it through its standard input and output.
 * Game starts the process with environment variables that point it at one Servers instance, queues
 * every output line, and reads the screen by typing "show" and collecting lines up to a "--" line,
 * polling until some text appears. Servers owns the game, play and web servers and a temporary
 * prefs folder. Every Game started from one Servers shares that folder and those accounts, so a
 * second Game in the same test sees what the first one saved.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

/// <summary>
/// The Player program, run as a player would run it: its own tables and frame loop, commands on
/// stdin and the screen read back with "show", against the stand-in servers.
/// </summary>
public sealed class Game : IDisposable
{
    readonly Process player;
    /// <summary>
    /// Filled on the process's output thread and emptied by Show and Ends on the test's thread; the
    /// blocking queue hands lines between the two without any other locking.
    /// </summary>
    readonly BlockingCollection<string> lines = new BlockingCollection<string>();
    /// <summary>
    /// Every line that Show or Ends has taken, kept for failure messages and for checks that some
    /// text never appeared on any screen read so far.
    /// </summary>
    public readonly StringBuilder Log = new StringBuilder();

    /// <summary>
    /// A port of 0 means the game server's own port and a null proxy means the web server's port,
    /// so a test can pass port 1, or a proxy on port 1, to send the Player somewhere else.
    /// </summary>
    public Game(Servers servers, string prefs, string proxy = null, int port = 0)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "Player.dll") + "\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        start.Environment["BINGO_GAME_PORT"] = (port == 0 ? servers.Game.Port : port).ToString();
        start.Environment["http_proxy"] = proxy ?? "http://127.0.0.1:" + servers.Web.Port;
        start.Environment["BINGO_PREFS"] = prefs;
        start.Environment["BINGO_SPEED"] = "4";
        start.Environment["BINGO_BAND_USER"] = "minji";
        start.Environment["BINGO_BAND_MEMBERS"] = "+jisoo,+taeyang,dami,hana,yuna,seojun,doyun,jiho,mina";
        if (servers.StreamingAssets != null) start.Environment["BINGO_STREAMING_ASSETS"] = servers.StreamingAssets;
        player = Process.Start(start);
        // A null Data marks the end of the output stream; CompleteAdding then lets TryTake return
        // false at once on the empty queue instead of waiting out its timeout.
        player.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); else lines.CompleteAdding(); };
        player.BeginOutputReadLine();
    }

    public void Type(string command) { player.StandardInput.WriteLine(command); }

    /// <summary>The screen (or one object on it) as the "show" command prints it.</summary>
    public string Show(string obj = null)
    {
        Type(obj == null ? "show" : "show " + obj);
        StringBuilder screen = new StringBuilder();
        string line;
        // Each take waits up to 10 seconds, so a Player that has gone quiet or ended yields the
        // lines read so far instead of hanging; the "--" line closes a screen and is not kept.
        while (lines.TryTake(out line, 10000) && line != "--")
        {
            screen.AppendLine(line);
            Log.AppendLine(line);
        }
        return screen.ToString();
    }

    /// <summary>Shows the screen until it holds the text.</summary>
    public string WaitFor(string text, string obj = null, int seconds = 30)
    {
        Stopwatch clock = Stopwatch.StartNew();
        string screen;
        // Each pass prints a fresh screen, which Show also adds to Log, then sleeps 100 ms; the
        // text is checked before the time limit, so a match found late still passes.
        while (!(screen = Show(obj)).Contains(text))
        {
            Assert.True(clock.Elapsed.TotalSeconds < seconds, "never shown: " + text + "\n" + screen + Log);
            System.Threading.Thread.Sleep(100);
        }
        return screen;
    }

    /// <summary>Waits until the Player ends by itself; what it printed last goes to Log.</summary>
    public bool Ends(int seconds = 30)
    {
        // The timed wait returns false for a Player still running after the limit; the untimed
        // call after it also waits until the redirected output has been handed to the event
        // handler, so the drain below gets the last lines.
        if (!player.WaitForExit(seconds * 1000)) return false;
        player.WaitForExit();
        string line;
        while (lines.TryTake(out line)) Log.AppendLine(line);
        return true;
    }

    public void Dispose()
    {
        // Writing fails with IOException once the Player has ended and its input pipe is closed; a
        // Player still running 5 seconds after quit is killed.
        try { Type("quit"); } catch (IOException) { }
        if (!player.WaitForExit(5000)) player.Kill();
    }
}

/// <summary>The stand-in game server, play server and web pages, on ports of their own.</summary>
public sealed class Servers : IDisposable
{
    public readonly Server Game = new Server(0);
    /// <summary>Rooms whose count-down a test ends when it is ready, with numbers called quickly.</summary>
    public readonly PlayServer Play;
    public readonly WebPages Web = new WebPages(0);
    /// <summary>
    /// A new temporary folder for each Servers, given to every Game started here, so prefs saved by
    /// one Game carry over to the next until Dispose deletes the folder.
    /// </summary>
    public readonly string Prefs = Directory.CreateTempSubdirectory("bingo").FullName;
    /// <summary>The asset bundles' folder when a test gives its own (BINGO_STREAMING_ASSETS).</summary>
    public string StreamingAssets;

    public Servers() { Play = new PlayServer(0, Game, 60, 100); }

    public Game Start(string proxy = null, int port = 0) { return new Game(this, Prefs, proxy, port); }

    /// <summary>A guest past the story, the character choice and the tutorial, whom the title logs in by itself.</summary>
    public Account Player(string character = "1301")
    {
        Account a = new Account { uid = "guest-t", pw = "pw-t", name = "Tester", scenario_end = true, character_end = true, tutorial_end = true, character = character };
        lock (Game.accounts) Game.accounts[a.uid] = a;
        // Overwrites prefs.txt with the terms marked as agreed and this account's key and
        // password, so it has to be called before Start.
        File.WriteAllLines(Path.Combine(Prefs, "prefs.txt"), new[] { "agreement_in_title=1", "user_key=" + a.uid, "user_pw=" + a.pw });
        return a;
    }

    /// <summary>Waits until the game or play server has received a request of this type.</summary>
    public void WaitFor(ePacketType type, int seconds = 30)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (true)
        {
            // Each server's received set is read under that server's accounts lock, the same lock
            // the tests take when they read received or change accounts.
            lock (Game.accounts) if (Game.received.Contains(type)) return;
            lock (Play.accounts) if (Play.received.Contains(type)) return;
            Assert.True(clock.Elapsed.TotalSeconds < seconds, "never received: " + type);
            System.Threading.Thread.Sleep(100);
        }
    }

    public void Dispose()
    {
        Game.Stop();
        Play.Stop();
        Web.Stop();
        Directory.Delete(Prefs, true);
    }
}

public class GameTests
{
    internal static void Agree(Game game)
    {
        game.WaitFor("button_personal_info_agree");
        game.Type("tap button_gameservice_agree Panel-Agreement OnButtonAgreement");
        game.Type("tap button_personal_info_agree Panel-Agreement OnButtonAgreement");
    }

    internal static void LoginAsGuest(Game game)
    {
        Agree(game);
        game.WaitFor("button_guest");
        game.Type("tap button_guest TitleController OnButtonGuestLogin");
    }

    /// <summary>From the title to the lobby: skips the synopsis and picks the character.</summary>
    internal static void SkipToLobby(Game game, string character)
    {
        game.WaitFor("MainSynopsisController");
        game.Type("tap button_skip MainSynopsisController OnButtonSkip");
        PickCharacter(game, character);
    }

    internal static void PickCharacter(Game game, string id)
    {
        game.WaitFor("Choose your character");
        game.Type("tap " + id + " SelectCharController OnSelectCharacter");
        game.Type("tap button_select SelectCharController OnButtonSelect");
    }

    /// <summary>
    /// The status page's first line is a code and the rest is a message, whose CRLF prints as one
    /// escaped \n in the quoted label. A null status runs with the proxy on port 1, so the page is
    /// not fetched from the web server, and that case ends in the reconnect dialog just as an empty
    /// page does.
    /// </summary>
    [Theory]
    [InlineData("0", "TitleController")]
    [InlineData("1\nServer is busy\r\nTry later", "\"Server is busy\\nTry later\"")]
    [InlineData("2", "[device] ShowNeedUpdateDialog()")]
    [InlineData("3", "\"We'll be back.\"")]
    [InlineData(null, "[device] ShowReconnectDialog()")]
    [InlineData("", "[device] ShowReconnectDialog()")]
    public void SplashFollowsTheStatusPage(string status, string shown)
    {
        using (Servers servers = new Servers())
        {
            servers.Web.Status = status;
            using (Game game = servers.Start(status == null ? "http://127.0.0.1:1" : null))
                game.WaitFor(shown);
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ATitleThatCannotLogInAsksToReconnect(bool serverDown)
    {
        using (Servers servers = new Servers())
        {
            // A guest the server does not know, or no game server at all.
            File.WriteAllLines(Path.Combine(servers.Prefs, "prefs.txt"), new[] { "agreement_in_title=1", "user_key=guest-404", "user_pw=x" });
            using (Game game = servers.Start(port: serverDown ? 1 : 0))
                game.WaitFor("[device] ShowReconnectDialog()");
        }
    }

    [Fact]
    public void TermsAreAgreedOnce()
    {
        using (Servers servers = new Servers())
        {
            using (Game game = servers.Start())
            {
                Agree(game);
                Assert.DoesNotContain("Panel-Agreement", game.WaitFor("button_guest"));
            }
            using (Game game = servers.Start())
            {
                Assert.DoesNotContain("Panel-Agreement", game.WaitFor("button_guest"));
            }
        }
    }

    /// <summary>
    /// No account is seeded, so the first Game registers a new guest, shown as Guest 1 with 5,000
    /// coins at level 1. The second Game logs in from the saved prefs, and Log shows that no screen
    /// it read had the guest button.
    /// </summary>
    [Fact]
    public void AGuestRegistersOnceAndReachesTheLobby()
    {
        using (Servers servers = new Servers())
        {
            using (Game game = servers.Start())
            {
                LoginAsGuest(game);
                SkipToLobby(game, "1300");
                string top = game.WaitFor("obj_money_label_ \"5,000\"", "Panel-TopInfo");
                Assert.Contains("obj_player_lv_label_ \"1\"", top);
                Assert.Contains("obj_user_name_ \"Guest 1\"", top);
            }
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_user_name_ \"Guest 1\"", "Panel-TopInfo");
                Assert.DoesNotContain("button_guest", game.Log.ToString());
            }
        }
    }

    [Fact]
    public void TheBandUserLogsIn()
    {
        using (Servers servers = new Servers())
        using (Game game = servers.Start())
        {
            Agree(game);
            game.WaitFor("button_band");
            game.Type("tap button_band TitleController OnButtonBandLogin");
            SkipToLobby(game, "1302");
            game.WaitFor("obj_user_name_ \"minji\"", "Panel-TopInfo");
        }
    }

    [Fact]
    public void TheSynopsisPagesThroughNinePagesThenMovesOn()
    {
        using (Servers servers = new Servers())
        {
            using (Game game = servers.Start())
            {
                LoginAsGuest(game);
                // Passes 2 to 9 each wait for that page's [s_n] sprite and the last pass waits for
                // the character choice, so nine touches turn the pages from the first one on.
                for (int page = 2; page <= 10; page++)
                {
                    game.WaitFor("obj_next_icon_", "MainSynopsisController");
                    string next = page <= 9 ? "[s_" + page + "]" : "Choose your character";
                    // A touch while the page is still settling is not taken, so touch until it is.
                    while (!game.Show().Contains(next))
                    {
                        game.Type("touch");
                        System.Threading.Thread.Sleep(150);
                    }
                }
            }
            using (Game game = servers.Start())
            {
                game.WaitFor("Choose your character");
                Assert.DoesNotContain("MainSynopsisController", game.Log.ToString());
            }
        }
    }

    [Fact]
    public void TheChosenCharacterStandsInTheLobby()
    {
        using (Servers servers = new Servers())
        {
            using (Game game = servers.Start())
            {
                LoginAsGuest(game);
                game.WaitFor("MainSynopsisController");
                game.Type("tap button_skip MainSynopsisController OnButtonSkip");
                // Select before any card is tapped sends nothing, so the card tapped next is the one chosen.
                game.WaitFor("Choose your character");
                game.Type("tap button_select SelectCharController OnButtonSelect");
                PickCharacter(game, "1301");
                game.WaitFor("sunny_ingame(Clone) <Idle>");
            }
            using (Game game = servers.Start())
            {
                game.WaitFor("sunny_ingame(Clone) <Idle>");
            }
        }
    }
}
