// Stand-in for UnityEngine's application services: Application, Screen, Time, Input,
// Handheld, Resources, AssetBundle, PlayerPrefs, WWW and the yield instructions. Text assets
// are real files; art is a blank placeholder named after what was asked for; PlayerPrefs
// persist to one file; WWW is a real HTTP GET (through http_proxy where it is set); what the
// device would show is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal object waitingOn;
        internal float resumeAt;
        internal int frame;
        internal bool done;
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    public sealed class Application
    {
        public static RuntimePlatform platform { get { return Engine.Platform; } }

        public static bool isPlaying { get { return true; } }

        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        public static string loadedLevelName { get { return Engine.LoadedLevel; } }

        /// <summary>Where the asset bundles lie; a setting (BINGO_STREAMING_ASSETS).</summary>
        public static string streamingAssetsPath
        {
            get { return Environment.GetEnvironmentVariable("BINGO_STREAMING_ASSETS") ?? Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); }
        }

        public static void LoadLevel(string name) { Engine.LoadLevel(name); }

        public static AsyncOperation LoadLevelAsync(string levelName) { return Engine.LoadLevel(levelName); }

        /// <summary>
        /// Only prints the address, where Unity would open it in the device's browser.
        /// </summary>
        public static void OpenURL(string url) { Engine.Log.WriteLine("[device] open " + url); }

        public static void Quit()
        {
            Engine.Log.WriteLine("[device] quit");
            Engine.HasQuit = true;
        }
    }

    public sealed class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720, where Unity reports the real screen size.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
        public static int sleepTimeout { get; set; }
    }

    public sealed class Time
    {
        public static float deltaTime { get { return Engine.DeltaTime; } }
    }

    public sealed class Input
    {
        public static bool GetKey(KeyCode key) { return Engine.KeysHeld.Contains(key); }

        public static bool GetMouseButton(int button) { return button == 0 && Engine.Touching; }

        /// <summary>
        /// True for as long as the touch lasts, the same as GetMouseButton, where Unity's
        /// GetMouseButtonDown is true only in the frame the button went down.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && Engine.Touching; }
    }

    public sealed class Handheld
    {
        public static void Vibrate() { Engine.Log.WriteLine("[device] vibrate"); }
    }

    public sealed class Resources
    {
        /// <summary>The game's Resources folder; a setting (BINGO_RESOURCES).</summary>
        internal static string Root
        {
            get { return Environment.GetEnvironmentVariable("BINGO_RESOURCES") ?? Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        /// <summary>
        /// A prefab from the host's table, a text asset from the Resources folder, or art as a
        /// blank placeholder of the asked type.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path.StartsWith("Prefab/")) return Engine.Template(path);
            Object text = TextAsset.FromFolder(Root, path);
            if (text != null) return text;
            // An asset that is missing still gives a blank placeholder here, where Unity's
            // Resources.Load gives null.
            return Placeholder.Make(path, systemTypeInstance);
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }

        /// <summary>
        /// Empty body, so nothing is unloaded, unlike Unity, which frees the asset.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }
    }

    /// <summary>A bundle is a folder: its files are text assets, and anything else is art.</summary>
    public sealed class AssetBundle : Object
    {
        string folder;

        public static AssetBundle CreateFromFile(string path)
        {
            return Directory.Exists(path) ? new AssetBundle { folder = path, name = Path.GetFileName(path) } : null;
        }

        public Object Load(string name) { return Load(name, typeof(Object)); }

        public Object Load(string name, Type type)
        {
            // A name that is not in the folder gives a placeholder, unlike Unity, which returns
            // null.
            return TextAsset.FromFolder(folder, name) ?? Placeholder.Make(name, type);
        }
    }

    static class Placeholder
    {
        internal static Object Make(string name, Type type)
        {
            string shortName = name.Substring(name.LastIndexOf('/') + 1);
            if (type == typeof(AudioClip)) return new AudioClip { name = shortName };
            if (name.StartsWith("atlas/"))
            {
                bool building = Engine.BuildingTemplate;
                Engine.BuildingTemplate = true;
                GameObject atlas = new GameObject(shortName);
                Engine.BuildingTemplate = building;
                atlas.AddComponent<UIAtlas>();
                return atlas;
            }
            return new Texture2D { name = shortName };
        }
    }

    /// <summary>Saved to one file, prefs.txt, in the folder the setting BINGO_PREFS names.</summary>
    public sealed class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string File
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("BINGO_PREFS") ?? ".", "prefs.txt"); }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (System.IO.File.Exists(File))
                        foreach (string line in System.IO.File.ReadAllLines(File))
                        {
                            int eq = line.IndexOf('=');
                            if (eq > 0) values[Uri.UnescapeDataString(line.Substring(0, eq))] = Uri.UnescapeDataString(line.Substring(eq + 1));
                        }
                }
                return values;
            }
        }

        static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(File)));
            System.IO.File.WriteAllLines(File, Values.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)));
        }

        public static string GetString(string key, string defaultValue)
        {
            lock (Engine.Sync) return Values.TryGetValue(key, out string v) ? v : defaultValue;
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static int GetInt(string key, int defaultValue)
        {
            int v;
            return int.TryParse(GetString(key, null), out v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value) { SetString(key, value.ToString()); }

        /// <summary>
        /// Each set rewrites the whole file at once, where Unity writes to disk on PlayerPrefs.Save
        /// or on quitting.
        /// </summary>
        public static void SetString(string key, string value)
        {
            lock (Engine.Sync)
            {
                Values[key] = value;
                Save();
            }
        }

        public static void DeleteAll()
        {
            lock (Engine.Sync)
            {
                Values.Clear();
                Save();
            }
        }
    }

    /// <summary>A real HTTP GET; yield on it to wait for the answer.</summary>
    public sealed class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly string url;
        byte[] data = new byte[0];
        string failure;
        volatile bool done;

        public WWW(string url)
        {
            this.url = url;
            Task.Run(async () =>
            {
                try
                {
                    using (HttpResponseMessage response = await http.GetAsync(url))
                    {
                        data = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                catch (Exception e)
                {
                    failure = e.Message;
                }
                done = true;
            });
        }

        public bool isDone { get { return done; } }
        public byte[] bytes { get { return data; } }
        public int size { get { return data.Length; } }
        public string error { get { return failure; } }
        /// <summary>
        /// A blank texture named after the URL, whatever was downloaded, where Unity decodes the
        /// downloaded image.
        /// </summary>
        public Texture2D texture { get { return new Texture2D { name = url }; } }

        /// <summary>
        /// Empty, so a download that is running carries on, where Unity's Dispose aborts it.
        /// </summary>
        public void Dispose() { }
    }
}
