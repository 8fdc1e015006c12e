// The host's part: loads the first scene, runs the frame loop and carries out what is typed on
// stdin, as the device would: taps, touches, keys; "show" prints the screen.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>Settings: environment variables with loopback defaults.</summary>
    public static string Setting(string name, string fallback)
    {
        // Only an unset variable falls back. For example, with BINGO_SPEED unset the speed setting
        // reads "1", and with BINGO_GAME_PORT unset the title scene gets "17001".
        return Environment.GetEnvironmentVariable(name) ?? fallback;
    }

    public static void Main()
    {
        // Thread-safe queue shared by the stdin reader thread and the frame loop; the reader only
        // adds, and the loop only takes.
        BlockingCollection<string> typed = new BlockingCollection<string>();
        // A background thread so a ReadLine still blocked on input does not keep the process alive
        // once Main returns.
        new Thread(() =>
        {
            // ReadLine returns null at end of input, which ends the loop.
            for (string line = Console.ReadLine(); line != null; line = Console.ReadLine()) typed.Add(line);
            // End of input becomes a quit command, so a piped script of commands ends the run
            // after its last line.
            typed.Add("quit");
        }) { IsBackground = true }.Start();

        // The speed divides each frame's duration: with FrameTime 1/30 s and BINGO_SPEED "2",
        // frames are paced 1/60 s apart. InvariantCulture makes "0.5" parse with a dot whatever
        // the machine's locale.
        float speed = float.Parse(Setting("BINGO_SPEED", "1"), System.Globalization.CultureInfo.InvariantCulture);
        // The tables must be filled before Start, because Start looks up the "splash" scene that
        // Fill registers.
        Tables.Fill();
        // Set before the first scene starts, so scripts see Android from their first frame on.
        Engine.Platform = RuntimePlatform.Android;
        Engine.Start("splash");

        // The wall-clock deadline of the next frame, advanced by a fixed step each frame rather
        // than measured from when the frame ended.
        DateTime next = DateTime.UtcNow;
        while (!Engine.HasQuit)
        {
            string command;
            // Every command queued since the last frame runs before the next frame, so several
            // lines typed together act on the same frame.
            while (typed.TryTake(out command))
                if (!Run(command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))) return;
            // After the queued commands, one frame of the running scene is advanced.
            Engine.Frame();
            // For example, with FrameTime 0.02 and speed 1, each deadline is 20 ms after the
            // previous one.
            next += TimeSpan.FromSeconds(Engine.FrameTime / speed);
            TimeSpan wait = next - DateTime.UtcNow;
            // A frame that overran its slot gets no sleep, and the deadline is reset to now so
            // that later frames are not rushed to catch up.
            if (wait > TimeSpan.Zero) Thread.Sleep(wait);
            else next = DateTime.UtcNow;
        }
    }

    /// <summary>
    /// Carries out one command split into words; it returns false only for quit and true for
    /// everything else, including unknown or incomplete commands.
    /// </summary>
    static bool Run(string[] words)
    {
        // A blank line yields no words and is ignored.
        if (words.Length == 0) return true;
        switch (words[0])
        {
            case "tap":
                // A tap with no name does nothing and prints nothing.
                if (words.Length < 2) break;
                GameObject button = GameObject.Find(words[1]);
                if (button != null)
                {
                    // What NGUI's camera sends to a tapped widget.
                    Engine.Send(button, "OnPress", true);
                    Engine.Send(button, "OnPress", false);
                    Engine.Send(button, "OnClick", null);
                }
                // With a target and a method, the method is sent to the target with the tapped
                // button as its argument, or with the typed name when no such object exists. For
                // example, "tap x Panel-Result OnClick" still reaches Panel-Result with the string
                // "x".
                if (words.Length >= 4)
                {
                    GameObject target = GameObject.Find(words[2]);
                    if (target == null) Console.WriteLine("[player] no object " + words[2]);
                    else if (!Engine.Send(target, words[3], button != null ? (object)button : words[1])) Console.WriteLine("[player] no method " + words[3]);
                }
                else if (button == null) Console.WriteLine("[player] no object " + words[1]);
                break;
            // The value is the rest of the line joined with single spaces, so runs of spaces typed
            // between words collapse to one.
            case "type":
                // Text typed into an input field, as the device's keyboard enters it.
                GameObject field = words.Length > 1 ? GameObject.Find(words[1]) : null;
                // Prints the missing name, or an empty one when no field was given.
                if (field == null) Console.WriteLine("[player] no object " + (words.Length > 1 ? words[1] : ""));
                else field.GetComponent<UIInput>().value = string.Join(" ", words.Skip(2));
                break;
            case "touch":
                // Only sets the flag; nothing in this method clears it.
                Engine.Touching = true;
                break;
            case "key":
                KeyCode key;
                // The name must match a KeyCode member, as in "key Escape"; names that fail to
                // parse are dropped without a message.
                if (words.Length > 1 && Enum.TryParse(words[1], out key)) Engine.KeysHeld.Add(key);
                break;
            case "show":
                Console.Write(Engine.Show(words.Length > 1 ? words[1] : null));
                // The "--" line marks the end of each printout for whoever reads the output.
                Console.WriteLine("--");
                break;
            case "quit":
                return false;
            default:
                // Any unknown command prints the usage line and the loop carries on.
                Console.WriteLine("[player] commands: tap BUTTON [TARGET METHOD], type INPUT TEXT, touch, key NAME, show [OBJECT], quit");
                break;
        }
        return true;
    }
}
