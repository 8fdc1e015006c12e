// Stand-in for UnityEngine's Android bridge and the device's Java side ("currentActivity").
// Each call is printed. The Band sign-in service answers as a plain local sign-in: the Band
// app is installed, Login succeeds, and the profile, band list and member list are the one
// local user and band that the settings BINGO_BAND_USER and BINGO_BAND_BAND name, with the band's
// other members from BINGO_BAND_MEMBERS (comma separated; a leading '+' marks one who plays the
// game). Its answers reach the game as UnitySendMessage would: onMessage on the object
// "BandManager"; the members who do not play, a page at a time, on the social centre.
using System;
using System.Linq;
using Newtonsoft.Json;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public FieldType GetStatic<FieldType>(string fieldName)
        {
            return (FieldType)(object)new AndroidJavaObject();
        }

        public void Call(string methodName, params object[] args)
        {
            Engine.Log.WriteLine("[device] " + methodName + "(" + string.Join(", ", args.Select(a => a is object[] ? string.Join(", ", (object[])a) : a)) + ")");
            switch (methodName)
            {
                case "Login":
                    signedIn = true;
                    Band("BAND_AUTH_SUCCESS");
                    break;
                case "InitBandList":
                    Band("BAND_GET_PROFILE_SUCCESS");
                    Band("BAND_GET_BAND_LIST_SUCCESS");
                    Band("BAND_GET_BAND_MEMEBER_SUCCESS");
                    break;
                case "LogOutBand":
                case "DisconnectBand":
                    signedIn = false;
                    Band("BAND_DISCONNECT_OR_LOGOUT");
                    break;
                case "OnShowNotAppMemberInSocialCenter":
                case "OnShowNotAppMemberInSocialCenterNext":
                    page = methodName.EndsWith("Next") ? page + 1 : 0;
                    string[] others = (string)args[0] == BandKey ? Members.Where(m => !m.StartsWith("+")).Skip(page * Page).Take(Page).ToArray() : new string[0];
                    Engine.Post("Panel-SocialCenter", "OnShowNotAppMember", Json(new { members_of_bands = new[] { new { band_key = (string)args[0], members = others.Select(Member).ToArray() } } }));
                    break;
            }
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            Engine.Log.WriteLine("[device] " + methodName + "()");
            object answer = null;
            switch (methodName)
            {
                case "isBandInstalled": answer = true; break;
                case "hasToken": answer = signedIn; break;
                case "GetAccessToken": answer = signedIn ? "local-token-" + User : ""; break;
                case "GetProfile":
                    answer = Json(new { user_key = User, name = User, profile_image_url = "http://band.example/" + User + ".png" });
                    break;
                case "GetBandList":
                    answer = Json(new { bands = new[] { new { band_key = BandKey, name = BandName, member_count = 1 + Members.Length, is_guild_band = false, is_school_band = false, cover_image_url = "http://band.example/" + BandKey + ".png" } } });
                    break;
                case "GetBandMemberList":
                    answer = Json(new { members_of_bands = new[] { new { band_key = BandKey, members = new[] { User }.Concat(Members.Where(m => m.StartsWith("+"))).Select(Member).ToArray() } } });
                    break;
            }
            return answer == null ? default(ReturnType) : (ReturnType)answer;
        }

        static bool signedIn;
        /// <summary>The page of members who do not play that the social centre asked for last; Page members a page.</summary>
        static int page;
        const int Page = 5;

        static string User { get { return Environment.GetEnvironmentVariable("BINGO_BAND_USER") ?? "band_player"; } }
        static string BandName { get { return Environment.GetEnvironmentVariable("BINGO_BAND_BAND") ?? "local band"; } }
        static string BandKey { get { return "band-" + BandName.Replace(' ', '-'); } }
        static string[] Members { get { return (Environment.GetEnvironmentVariable("BINGO_BAND_MEMBERS") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries); } }

        static object Member(string name)
        {
            bool plays = name.StartsWith("+") || name == User;
            name = name.TrimStart('+');
            return new { user_key = name, name, profile_image_url = "http://band.example/" + name + ".png", is_app_member = plays, message_allowed = true };
        }

        static string Json(object data) { return JsonConvert.SerializeObject(new { result_code = "1", result_data = data }); }

        static void Band(string message) { Engine.Post("BandManager", "onMessage", message); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
