// Stand-ins for the small outside libraries the scripts call: the Facebook SDK (FB.Logout,
// and the Facebook namespace that is only imported), JsonFx's JsonReader (handed on to
// Newtonsoft.Json, which binds public fields as JsonFx did) and iTween (which only moves
// the object it is given).
using System.Collections;
using Newtonsoft.Json;
using UnityEngine;

public sealed class FB : ScriptableObject
{
    public static void Logout() { Engine.Log.WriteLine("[facebook] logout"); }
}

namespace Facebook
{
    /// <summary>The scripts only import this namespace.</summary>
    public static class FacebookNamespace { }
}

namespace JsonFx.Json
{
    public class JsonReader
    {
        public static T Deserialize<T>(string value) { return JsonConvert.DeserializeObject<T>(value); }
    }
}

public class iTween : MonoBehaviour
{
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveBy(GameObject target, Hashtable args) { }

    public static void ShakeRotation(GameObject target, Hashtable args) { }
}
