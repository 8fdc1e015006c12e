// Stand-in for the game server. It speaks the client's own frames (type, length, djb2 digest,
// protobuf body) and answers each request with its ack from a small in-memory player: account,
// wallet, level, progress flags, badges and items. Nothing is kept on disk and nothing is checked
// beyond what the acks need.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using packet;

public class Account
{
    public string uid, pw, name, character = "";
    public bool scenario_end, character_end, tutorial_end, logged_in;
    public uint level = 1, xp = 0, xp_max = 100, coin = 5000, ticket = 10;
    public string room_id = "1001";
    public readonly Dictionary<BoneItemType, uint> inventory = new Dictionary<BoneItemType, uint>();
    /// <summary>The keys of the bands a Band player is in, as the last Band login named them.</summary>
    public List<string> bands = new List<string>();
    public uint ticket_box_size = 20;

    public Wallet Wallet()
    {
        return new Wallet { level = level, xp = xp, xp_max = xp_max, coin = coin, ticket = ticket };
    }

    // The lobby: when the daily coins and tickets may next be collected, the gifts in the message box
    // and the highest message id the box has listed.
    public DateTime coin_reward_at, spin_reward_at, ticket_reward_at;
    public readonly List<gMsgBoxAck.Msg> messages = new List<gMsgBoxAck.Msg>();
    public ulong messages_seen;
    // Badges, four a city from 1000 as the guide data lists them: each one's gauge, and those that
    // reached their goal and are not yet shown.
    public readonly Dictionary<uint, uint> gauges = new Dictionary<uint, uint>();
    public readonly List<uint> new_badges = new List<uint>();
    // Bingos called and games played, as the profile shows them.
    public uint bingos, games;
    // The tournament: this week's round scores (the coins each round won), and last week's result until it is shown.
    public readonly List<uint> rounds_score = new List<uint>();
    public gTournamentResultAck week_result;

    /// <summary>The badges of the open cities as {id, gauge, goal}; the first, the newbie badge, is the tutorial's.</summary>
    public IEnumerable<uint[]> Badges()
    {
        for (uint id = 1000; id < 1000 + 4 * (uint.Parse(room_id) - 1000); id++)
        {
            uint gauge;
            if (!gauges.TryGetValue(id, out gauge) && id == 1000 && tutorial_end) gauge = 1;
            yield return new[] { id, gauge, id % 4 == 0 ? 1 : 5 * (id % 4) };
        }
    }
}

public class Server
{
    readonly TcpListener listener;
    public readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
    /// <summary>Every request type received, in order.</summary>
    public readonly List<ePacketType> received = new List<ePacketType>();
    /// <summary>Each INIT's session, with its connection: the play server finds its player by it.</summary>
    public readonly Dictionary<ulong, Connection> sessions = new Dictionary<ulong, Connection>();
    /// <summary>The play server whose rooms GAME_PLAY hands out.</summary>
    public PlayServer play;
    /// <summary>The name its log lines carry.</summary>
    protected string name = "game";
    readonly Random random = new Random();
    int guests;
    /// <summary>Coupon codes and what each gives; a coupon is used once.</summary>
    public readonly Dictionary<string, Coupon> coupons = new Dictionary<string, Coupon>();
    /// <summary>The manager's gifts that each new player finds in the message box.</summary>
    public readonly List<gMsgBoxAck.Msg> gifts = new List<gMsgBoxAck.Msg>();
    /// <summary>Taps on each developer's icon in the credits.</summary>
    public readonly Dictionary<MakerType, int> maker_clicks = new Dictionary<MakerType, int>();
    /// <summary>How many heartbeats are still to be answered by dropping the connection.</summary>
    public int drops;
    /// <summary>Clients connected now.</summary>
    public int online;
    /// <summary>The tournament's week, and when this one ends: its players are ranked and paid, and a new week starts.</summary>
    public TimeSpan week = TimeSpan.FromDays(7);
    public DateTime week_end = DateTime.UtcNow.AddDays(7);

    public class Coupon
    {
        public CouponType type;
        public uint number;
        public bool expired, used;
    }

    /// <summary>Coupons from a setting: "CODE=coin:1000,CODE=ticket:5:expired".</summary>
    public void AddCoupons(string setting)
    {
        foreach (string entry in setting.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] code = entry.Split('='), kind = code[1].Split(':');
            coupons[code[0]] = new Coupon { type = kind[0] == "coin" ? CouponType.COUPON_COIN : CouponType.COUPON_TICKET, number = uint.Parse(kind[1]), expired = kind.Length > 2 };
        }
    }

    /// <summary>Gifts from a setting: "coin:1000,ticket:5", sent by the manager.</summary>
    public void AddGifts(string setting)
    {
        foreach (string entry in setting.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] kind = entry.Split(':');
            gifts.Add(new gMsgBoxAck.Msg { id = (ulong)gifts.Count + 1, type = kind[0] == "coin" ? MsgType.MSG_COUPON_COIN : MsgType.MSG_SOCIAL_TICKET, value = kind[1], manager = true });
        }
    }

    public Server(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Task.Run(Accept);
    }

    public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

    public void Stop() { listener.Stop(); }

    async Task Accept()
    {
        while (true)
        {
            TcpClient peer;
            try { peer = await listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Serve(new Connection(peer)));
        }
    }

    /// <summary>One client: the frames it sends, each answered in turn.</summary>
    public class Connection
    {
        public readonly NetworkStream stream;
        public Account account;
        public ulong key;

        public Connection(TcpClient peer) { stream = peer.GetStream(); }

        public byte[] Read(int count)
        {
            byte[] data = new byte[count];
            for (int got = 0; got < count; )
            {
                int n = stream.Read(data, got, count - got);
                if (n <= 0) throw new EndOfStreamException();
                got += n;
            }
            return data;
        }

        public void Send(ePacketType type, object message)
        {
            byte[] body = NetworkManager.ToByteArray(message);
            int n = 0;
            MemoryStream frame = new MemoryStream();
            frame.Write(ByteManager.UInt16ToBytes((ushort)type, ref n), 0, n);
            frame.Write(ByteManager.UInt32ToBytes((uint)body.Length, ref n), 0, n);
            frame.Write(ByteManager.UInt64ToBytes(HashFunction.djb2Hash(body, key), ref n), 0, n);
            frame.Write(body, 0, body.Length);
            lock (this) stream.Write(frame.ToArray(), 0, (int)frame.Length);
        }
    }

    void Serve(Connection c)
    {
        lock (accounts) online++;
        try
        {
            while (true)
            {
                byte[] header = c.Read(14);
                int offset = 0;
                ePacketType type = (ePacketType)ByteManager.BytesToUInt16(header, ref offset);
                uint length = ByteManager.BytesToUInt32(header, ref offset);
                byte[] body = c.Read((int)length);
                Console.WriteLine("[" + name + "] " + type);
                lock (accounts)
                {
                    received.Add(type);
                    Answer(c, type, body);
                }
            }
        }
        catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException)
        {
        }
        finally
        {
            lock (accounts)
            {
                online--;
                Closed(c);
            }
        }
    }

    /// <summary>The client has gone.</summary>
    protected virtual void Closed(Connection c) { }

    protected static T Read<T>(byte[] body) { return (T)NetworkManager.ToObject<T>(body); }

    protected static ePacketType Ack(ePacketType request) { return (ePacketType)Enum.Parse(typeof(ePacketType), request + "_ACK"); }

    protected virtual void Answer(Connection c, ePacketType type, byte[] body)
    {
        Account a = c.account;
        switch (type)
        {
            case ePacketType.BINGO_PACKET_INIT:
                gInitAck init = new gInitAck { ret = true, secret = (uint)random.Next(), session = (ulong)random.Next(), zip_ver = 1 };
                c.Send(Ack(type), init);
                c.key = init.secret;
                sessions[init.session] = c;
                break;
            case ePacketType.BINGO_PACKET_REGISTER_GUEST:
                a = new Account { uid = "guest-" + (++guests), pw = random.Next().ToString("x8"), name = "Guest " + guests };
                accounts[a.uid] = a;
                a.messages.AddRange(gifts);
                c.Send(Ack(type), new gRegisterGuestAck { ret = true, uid = a.uid, pw = a.pw });
                break;
            case ePacketType.BINGO_PACKET_LOGIN_GUEST:
                gLoginGuest guest = Read<gLoginGuest>(body);
                accounts.TryGetValue(guest.uid, out a);
                c.Send(Ack(type), Login(c, a != null && a.pw == guest.pw ? a : null));
                break;
            case ePacketType.BINGO_PACKET_REGISTER_BAND:
                gRegisterBand band = Read<gRegisterBand>(body);
                if (!accounts.ContainsKey(band.uid))
                {
                    accounts[band.uid] = new Account { uid = band.uid, pw = band.pw, name = band.name };
                    accounts[band.uid].messages.AddRange(gifts);
                }
                c.Send(Ack(type), new gRegisterBandAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_LOGIN_BAND:
                gLoginBand bandLogin = Read<gLoginBand>(body);
                accounts.TryGetValue(bandLogin.uid, out a);
                if (a != null) a.bands = new List<string>(bandLogin.band_key);
                gLoginGuestAck login = Login(c, a);
                c.Send(Ack(type), new gLoginBandAck { ret = login.ret, err = login.err, is_first_time = login.is_first_time });
                break;
            case ePacketType.BINGO_PACKET_LOGIN_INFO:
                gLoginInfoAck info = new gLoginInfoAck
                {
                    ret = true, name = a.name, scenario_end = a.scenario_end, character_end = a.character_end, tutorial_end = a.tutorial_end,
                    character = a.character, ticket_box_size = a.ticket_box_size, level = a.level, room_id = a.room_id, max_betting = a.level + 4
                };
                foreach (uint[] b in a.Badges()) info.badges.Add(new gLoginInfoAck.Badge { id = b[0], gauge_cur = b[1], gauge_max = b[2] });
                c.Send(Ack(type), info);
                break;
            case ePacketType.BINGO_PACKET_INIT_DATA:
                c.Send(Ack(type), new gInitDataAck { ret = true, zip_ver = 1, zip_ver_xml = 1, zip_ver_notice = 1 });
                break;
            case ePacketType.BINGO_PACKET_SOCIALCENTER_INFO:
                // No invitation is ever sent to this server, so the count stays 0.
                gSocialCenterInfoAck centre = new gSocialCenterInfoAck { ret = true, invite_info = new gSocialCenterInfoAck.InviteInfo() };
                foreach (string key in a.bands) centre.band_info.Add(new gSocialCenterInfoAck.BandInfo { band_key = key });
                c.Send(Ack(type), centre);
                break;
            case ePacketType.BINGO_PACKET_SOCIALCENTER_MEMBER_INFO:
                // The band's players: their levels, and online once they have logged in here.
                gSocialCenterMemberInfoAck members = new gSocialCenterMemberInfoAck { ret = true, band_key = Read<gSocialCenterMemberInfo>(body).band_key };
                foreach (Account m in accounts.Values)
                    if (m.bands.Contains(members.band_key)) members.user_info.Add(new gSocialCenterMemberInfoAck.UserInfo { uid = m.uid, level = m.level, online = m.logged_in });
                c.Send(Ack(type), members);
                break;
            case ePacketType.BINGO_PACKET_SCENARIO_END:
                a.scenario_end = true;
                c.Send(Ack(type), new gScenarioEndAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_CHARACTER_SELECT:
                a.character = Read<gCharacterSelect>(body).character;
                a.character_end = true;
                c.Send(Ack(type), new gCharacterSelectAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_TUTORIAL_START:
                // The scripted round's result: a first bingo's coins, a ticket, the XP to the next
                // level and that level's rewards; TUTORIAL_END pays them.
                c.Send(Ack(type), new gTutorialStartAck
                {
                    ret = true, result_coin = 300, result_ticket = 1, result_xp = a.xp_max - a.xp, level_up_reward_coin = (a.level + 1) * 100, level_up_reward_ticket = 5
                });
                break;
            case ePacketType.BINGO_PACKET_TUTORIAL_END:
                if (!a.tutorial_end)
                {
                    // The tutorial's card took one ticket and its bingo gave one back; its newbie badge is new.
                    a.tutorial_end = true;
                    a.new_badges.Add(1000);
                    a.coin += 300;
                    AddXp(c, a, a.xp_max - a.xp);
                }
                c.Send(Ack(type), new gTutorialEndAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_GAME_PLAY:
                gGamePlay game_play = Read<gGamePlay>(body);
                ulong room_no = play.Open(game_play.type, game_play.id);
                c.Send(Ack(type), new gGamePlayAck { ret = true, playserver_ip = "127.0.0.1", playserver_port = (uint)play.Port, room_no = room_no });
                break;
            case ePacketType.BINGO_PACKET_TOURNAMENT_INFO:
                // Seven rounds a week, the last one the challenge; the leaders are the week's seven best totals.
                if (DateTime.UtcNow >= week_end) EndWeek();
                gTournamentInfoAck standing = new gTournamentInfoAck
                {
                    ret = true, remaining_seconds = SecondsTo(week_end), remaining_rounds = (uint)Math.Max(0, 7 - a.rounds_score.Count),
                    total_score = (uint)a.rounds_score.Sum(n => n), weekly_result = a.week_result != null
                };
                standing.rounds_score.AddRange(a.rounds_score);
                List<Account> leaders = Ranked();
                for (int i = 0; i < leaders.Count && i < 7; i++)
                    standing.ranks.Add(new gTournamentInfoAck.Rank { uid = leaders[i].uid, name = leaders[i].name, rank = (uint)i + 1, score = (uint)leaders[i].rounds_score.Sum(n => n), self = leaders[i] == a });
                c.Send(Ack(type), standing);
                break;
            case ePacketType.BINGO_PACKET_TOURNAMENT_RESULT:
                // Last week's result is shown once.
                c.Send(Ack(type), a.week_result ?? new gTournamentResultAck { ret = false, err = 1 });
                a.week_result = null;
                break;
            case ePacketType.BINGO_PACKET_HOME:
                c.Send(Ack(type), new gHomeAck
                {
                    ret = true, wallet = a.Wallet(),
                    coin_reward = DateTime.UtcNow >= a.coin_reward_at, coin_seconds = SecondsTo(a.coin_reward_at),
                    ticket_reward = DateTime.UtcNow >= a.ticket_reward_at, ticket_seconds = SecondsTo(a.ticket_reward_at),
                    msg_new = a.messages.Exists(m => m.id > a.messages_seen), badge_new = a.new_badges.Count > 0
                });
                break;
            case ePacketType.BINGO_PACKET_COIN_REWARD:
                uint coins = Daily(ref a.coin_reward_at) ? 500 + 100 * a.level : 0;
                a.coin += coins;
                c.Send(Ack(type), new gCoinRewardAck { ret = coins > 0, coin = coins });
                break;
            case ePacketType.BINGO_PACKET_SPIN_REWARD:
                // The wheel's eight prizes, one a day, kept with the player's items.
                BoneItemType[] wheel = { BoneItemType.RANDOM_ONE, BoneItemType.RANDOM_TWO, BoneItemType.RANDOM_THREE, BoneItemType.BOMB_A, BoneItemType.BOMB_X, BoneItemType.BOMB_P, BoneItemType.DOUBLE_COIN, BoneItemType.DOUBLE_XP };
                BoneItemType prize = Daily(ref a.spin_reward_at) ? wheel[random.Next(wheel.Length)] : BoneItemType.NONE;
                uint count;
                if (prize != BoneItemType.NONE) a.inventory[prize] = (a.inventory.TryGetValue(prize, out count) ? count : 0) + 1;
                c.Send(Ack(type), new gSpinRewardAck { ret = prize != BoneItemType.NONE, item = prize });
                break;
            case ePacketType.BINGO_PACKET_TICKET_REWARD:
                uint tickets = Daily(ref a.ticket_reward_at) ? 5u : 0;
                a.ticket += tickets;
                c.Send(Ack(type), new gTicketRewardAck { ret = tickets > 0, ticket = tickets });
                break;
            case ePacketType.BINGO_PACKET_BADGE_ACQUIRED:
                gBadgeAcquiredAck acquired = new gBadgeAcquiredAck { ret = true };
                foreach (uint[] b in a.Badges())
                    if (a.new_badges.Contains(b[0])) acquired.badges.Add(new gBadgeAcquiredAck.Badge { id = b[0], gauge_cur = b[1], gauge_max = b[2] });
                a.new_badges.Clear();
                c.Send(Ack(type), acquired);
                break;
            case ePacketType.BINGO_PACKET_BADGE:
                gBadgeAck listed = new gBadgeAck { ret = true };
                foreach (uint[] b in a.Badges()) listed.badges.Add(new gBadgeAck.Badge { id = b[0], gauge_cur = b[1], gauge_max = b[2] });
                c.Send(Ack(type), listed);
                break;
            case ePacketType.BINGO_PACKET_CHICKEN_TOUCH:
                c.Send(Ack(type), new gChickenTouchAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_MSG_BOX:
                gMsgBoxAck box = new gMsgBoxAck { ret = true };
                box.msgs.AddRange(a.messages);
                foreach (gMsgBoxAck.Msg m in a.messages) a.messages_seen = Math.Max(a.messages_seen, m.id);
                c.Send(Ack(type), box);
                break;
            case ePacketType.BINGO_PACKET_MSG_ACCEPT:
                // An accepted gift leaves the box; tickets and coins go to the wallet, as the client groups the types.
                List<ulong> ids = Read<gMsgAccept>(body).id;
                gMsgAcceptAck accepted = new gMsgAcceptAck { ret = true };
                foreach (gMsgBoxAck.Msg m in a.messages.FindAll(m => ids.Contains(m.id)))
                {
                    uint value;
                    uint.TryParse(m.value, out value);
                    if (m.type.ToString().Contains("TICKET")) a.ticket += value;
                    else if (m.type.ToString().Contains("COIN") || m.type == MsgType.MSG_TOURNAMENT_OPEN_BONUS) a.coin += value;
                    a.messages.Remove(m);
                    accepted.msgs.Add(new gMsgAcceptAck.Msg { id = m.id, type = m.type, value = m.value });
                }
                c.Send(Ack(type), accepted);
                break;
            case ePacketType.BINGO_PACKET_PROFILE:
                Account shown;
                accounts.TryGetValue(Read<gProfile>(body).uid, out shown);
                gProfileAck profile = new gProfileAck { ret = shown != null };
                if (shown != null)
                {
                    profile.uid = shown.uid;
                    profile.character_id = shown.character;
                    profile.level = shown.level;
                    profile.xp = shown.xp;
                    profile.xp_max = shown.xp_max;
                    profile.my_bingos = shown.bingos;
                    profile.total_bingo_played = shown.games;
                    foreach (uint[] b in shown.Badges())
                        if (b[1] >= b[2]) profile.badges.Add(new gProfileAck.Badge { id = b[0], gauge_cur = b[1], gauge_max = b[2] });
                }
                c.Send(Ack(type), profile);
                break;
            case ePacketType.BINGO_PACKET_RENAME:
                a.name = Read<gRename>(body).name;
                c.Send(Ack(type), new gRenameAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_WALLET:
                c.Send(Ack(type), new gWalletAck { ret = true, wallet = a.Wallet() });
                break;
            case ePacketType.BINGO_PACKET_BUY_INGAME_ITEM:
                // The shop's offers: coins and tickets given, and the price in coins; a price of 0
                // is a store pack paid with real money, sold only with the store's receipt.
                gBuyInGameItem shop_buy = Read<gBuyInGameItem>(body);
                Dictionary<string, (uint coin, uint ticket, uint price)> shop_offers = new Dictionary<string, (uint coin, uint ticket, uint price)>
                {
                    ["fshop_coin_400"] = (400, 0, 0), ["fshop_coin_800"] = (880, 0, 0), ["fshop_coin_4000"] = (4800, 0, 0),
                    ["fshop_coin_8000"] = (10400, 0, 0), ["fshop_coin_36000"] = (50400, 0, 0),
                    ["fshop_ticket_10"] = (0, 10, 0), ["fshop_ticket_20"] = (0, 20, 0), ["fshop_ticket_100"] = (0, 120, 0),
                    ["fshop_ticket_200"] = (0, 260, 0), ["fshop_ticket_900"] = (0, 1260, 0),
                    ["1"] = (0, 10, 1000),
                };
                (uint coin, uint ticket, uint price) shop_offer;
                bool shop_bought = shop_offers.TryGetValue(shop_buy.id, out shop_offer) && (shop_offer.price > 0 ? a.coin >= shop_offer.price : shop_buy.purchase_data != "");
                if (shop_bought)
                {
                    a.coin = a.coin - shop_offer.price + shop_offer.coin;
                    a.ticket += shop_offer.ticket;
                }
                c.Send(Ack(type), new gBuyInGameItemAck { ret = shop_bought, id = shop_buy.id });
                break;
            case ePacketType.BINGO_PACKET_BUY_BONE_ITEM:
                // Power, ultra and super packs cost 500, 1,000 and 2,000 coins and give one item:
                // a common one, a common or uncommon one, or any.
                int bone_pack = (int)Read<gBuyBoneItem>(body).bone;
                uint[] bone_price = { 0, 500, 1000, 2000 };
                BoneItemType[] bone_items =
                {
                    BoneItemType.RANDOM_ONE, BoneItemType.DOUBLE_COIN, BoneItemType.RANDOM_TWO,
                    BoneItemType.DOUBLE_XP, BoneItemType.BOMB_P, BoneItemType.BOMB_X,
                    BoneItemType.RANDOM_THREE, BoneItemType.BOMB_A, BoneItemType.INSTANT,
                };
                gBuyBoneItemAck bone_ack = new gBuyBoneItemAck { ret = bone_pack >= 1 && bone_pack <= 3 && a.coin >= bone_price[bone_pack] };
                if (bone_ack.ret)
                {
                    a.coin -= bone_price[bone_pack];
                    BoneItemType bone_got = bone_items[random.Next(3 * bone_pack)];
                    a.inventory[bone_got] = (a.inventory.ContainsKey(bone_got) ? a.inventory[bone_got] : 0) + 1;
                    bone_ack.items.Add(bone_got);
                }
                c.Send(Ack(type), bone_ack);
                break;
            case ePacketType.BINGO_PACKET_INVENTORY:
                gInventoryAck held = new gInventoryAck { ret = true };
                foreach (KeyValuePair<BoneItemType, uint> item in a.inventory)
                {
                    held.items.Add(new gInventoryAck.Item { id = item.Key, count = item.Value });
                    held.total_items += item.Value;
                }
                c.Send(Ack(type), held);
                break;
            case ePacketType.BINGO_PACKET_GAME_HEART_BEAT_CHECK:
                if (drops > 0)
                {
                    drops--;
                    c.stream.Close();
                    break;
                }
                c.Send(Ack(type), new gHeartBeatCheckAck());
                break;
            case ePacketType.BINGO_PACKET_REINIT:
                gReinit reinit = Read<gReinit>(body);
                Connection before;
                if (sessions.TryGetValue(reinit.session, out before)) c.account = before.account;
                sessions[reinit.session] = c;
                c.Send(Ack(type), new gReinitAck { ret = c.account != null, err = c.account != null ? 0u : 1u, session = reinit.session });
                break;
            case ePacketType.BINGO_PACKET_COUPON_ENTER:
                Coupon coupon;
                coupons.TryGetValue(Read<gCouponEnter>(body).no ?? "", out coupon);
                uint coupon_refused = coupon == null ? 24u : coupon.expired ? 25u : coupon.used ? 26u : 0u;
                if (coupon_refused != 0)
                {
                    c.Send(Ack(type), new gCouponEnterAck { ret = false, err = coupon_refused });
                    break;
                }
                coupon.used = true;
                if (coupon.type == CouponType.COUPON_COIN) a.coin += coupon.number;
                else a.ticket += coupon.number;
                c.Send(Ack(type), new gCouponEnterAck { ret = true, type = coupon.type, number = coupon.number });
                break;
            case ePacketType.BINGO_PACKET_MAKER_CLICK:
                MakerType maker = Read<gMakerClick>(body).who;
                maker_clicks[maker] = (maker_clicks.TryGetValue(maker, out int maker_clicked) ? maker_clicked : 0) + 1;
                c.Send(Ack(type), new gMakerClickAck());
                break;
            case ePacketType.BINGO_PACKET_DEREGISTER:
                if (a != null) accounts.Remove(a.uid);
                c.account = null;
                c.Send(Ack(type), new gDeregisterAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_TICKET_BOX_INFO:
                c.Send(Ack(type), TicketBox(a));
                break;
            case ePacketType.BINGO_PACKET_TICKET_BOX_UPGRADE:
                gTicketBoxInfoAck ticket_box = TicketBox(a);
                bool box_paid = a.coin >= ticket_box.next_ticket_box_price;
                if (box_paid)
                {
                    a.coin -= ticket_box.next_ticket_box_price;
                    a.ticket_box_size = ticket_box.next_ticket_box_size;
                }
                c.Send(Ack(type), new gTicketBoxUpgradeAck { ret = box_paid, err = box_paid ? 0u : 1u, ticket_box_size = a.ticket_box_size });
                break;
            default:
                Console.WriteLine("[game] no answer for " + type);
                break;
        }
    }

    /// <summary>This week's tournament players, best total first.</summary>
    List<Account> Ranked()
    {
        return accounts.Values.Where(p => p.rounds_score.Count > 0).OrderByDescending(p => p.rounds_score.Sum(n => n)).ToList();
    }

    /// <summary>
    /// The week is over: each player gets the rank reached and its prize (10,000 coins and 10
    /// tickets to the first, 5,000 and 5 to the second, 3,000 and 3 to the third, 500 coins to the
    /// others) with the top four, and the scores start again.
    /// </summary>
    void EndWeek()
    {
        List<Account> ranked = Ranked();
        uint[] coins = { 10000, 5000, 3000 }, tickets = { 10, 5, 3 };
        for (int i = 0; i < ranked.Count; i++)
        {
            Account p = ranked[i];
            p.week_result = new gTournamentResultAck { ret = true, rank = (uint)i + 1, rank_coin = i < 3 ? coins[i] : 500, rank_ticket = i < 3 ? tickets[i] : 0 };
            for (int top = 0; top < ranked.Count && top < 4; top++)
                p.week_result.ranks.Add(new gTournamentResultAck.Rank { uid = ranked[top].uid, name = ranked[top].name, rank = (uint)top + 1, score = (uint)ranked[top].rounds_score.Sum(n => n), self = top == i });
            p.coin += p.week_result.rank_coin;
            p.ticket += p.week_result.rank_ticket;
        }
        foreach (Account p in ranked) p.rounds_score.Clear();
        week_end = DateTime.UtcNow + week;
    }

    /// <summary>The ticket box grows by ten for a hundred coins a ticket of the larger box.</summary>
    static gTicketBoxInfoAck TicketBox(Account a)
    {
        return new gTicketBoxInfoAck { ret = true, ticket_box_size = a.ticket_box_size, next_ticket_box_size = a.ticket_box_size + 10, next_ticket_box_price = (a.ticket_box_size + 10) * 100 };
    }

    /// <summary>Whether a daily reward is due now; if so the next is due a day later.</summary>
    static bool Daily(ref DateTime at)
    {
        if (DateTime.UtcNow < at) return false;
        at = DateTime.UtcNow.AddDays(1);
        return true;
    }

    static uint SecondsTo(DateTime at) { return at > DateTime.UtcNow ? (uint)Math.Ceiling((at - DateTime.UtcNow).TotalSeconds) : 0; }

    static gLoginGuestAck Login(Connection c, Account a)
    {
        if (a == null) return new gLoginGuestAck { ret = false, err = 1 };
        c.account = a;
        bool first = !a.logged_in;
        a.logged_in = true;
        return new gLoginGuestAck { ret = true, is_first_time = first };
    }

    /// <summary>The level at which each city opens, 1001 to 1011.</summary>
    static readonly uint[] city_levels = { 1, 5, 10, 15, 20, 30, 40, 55, 70, 80, 90 };

    /// <summary>
    /// Adds XP. A level reached pays its rewards, raises the bet limit, opens the city of that
    /// level and is pushed to the client (LEVEL_UP_PUSH); the client shows one level-up at a time,
    /// so one call lifts one level at most and the rest of the XP stays toward the next.
    /// </summary>
    public static void AddXp(Connection home, Account a, uint xp)
    {
        a.xp += xp;
        if (a.xp >= a.xp_max)
        {
            a.xp -= a.xp_max;
            a.level++;
            a.xp_max = a.level * 100;
            gLevelUpPush up = new gLevelUpPush { level = a.level, xp = a.xp, xp_max = a.xp_max, reward_coin = a.level * 100, reward_ticket = 5, max_betting = a.level + 4 };
            a.coin += up.reward_coin;
            a.ticket += up.reward_ticket;
            int city = Array.IndexOf(city_levels, a.level);
            if (city > 0) a.room_id = up.room_id = (1001 + city).ToString();
            try { home.Send(ePacketType.BINGO_PACKET_LEVEL_UP_PUSH, up); }
            catch (IOException) { }
        }
    }
}
