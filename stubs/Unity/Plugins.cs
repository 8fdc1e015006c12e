// Stand-ins for the small outside libraries the scripts call: the Facebook SDK (FB.Logout,
// and the Facebook namespace that is only imported), JsonFx's JsonReader (handed on to
// Newtonsoft.Json, which binds public fields as JsonFx did) and iTween (which only shakes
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
    /// <summary>The scripts only import this namespace; this is one of the SDK's types in it.</summary>
    public enum HttpMethod { GET, POST, DELETE }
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

    /// <summary>Shakes the target's rotation by up to the given angles, less and less for the time (1 s by default), then puts it back.</summary>
    public static void ShakeRotation(GameObject target, Hashtable args)
    {
        iTween shake = target.AddComponent<iTween>();
        shake.amount = new Vector3(Arg(args, "x"), Arg(args, "y"), Arg(args, "z"));
        shake.time = args.ContainsKey("time") ? Arg(args, "time") : 1f;
        shake.rest = target.transform.localEulerAngles;
    }

    static float Arg(Hashtable args, string name) { return args.ContainsKey(name) ? System.Convert.ToSingle(args[name]) : 0f; }

    Vector3 amount, rest;
    float time, elapsed;

    void Update()
    {
        elapsed += Time.deltaTime;
        float left = 1f - elapsed / time;
        transform.localEulerAngles = left > 0f ? rest + amount * ((float)System.Math.Sin(elapsed * 50f) * left) : rest;
        if (left <= 0f) Destroy(this);
    }

    internal override string Shown() { return "<shake>"; }
}
