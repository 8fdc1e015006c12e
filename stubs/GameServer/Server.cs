// Stand-in for the game server. It speaks the client's own frames (type, length, djb2 digest,
// protobuf body) and answers each request with its ack from a small in-memory player: account,
// wallet, level, progress flags, badges and items. Nothing is kept on disk and nothing is checked
// beyond what the acks need.
using System;
using System.Collections.Generic;
using System.IO;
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

    public Wallet Wallet()
    {
        return new Wallet { level = level, xp = xp, xp_max = xp_max, coin = coin, ticket = ticket };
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
        lock (accounts) Closed(c);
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
                c.Send(Ack(type), new gRegisterGuestAck { ret = true, uid = a.uid, pw = a.pw });
                break;
            case ePacketType.BINGO_PACKET_LOGIN_GUEST:
                gLoginGuest guest = Read<gLoginGuest>(body);
                accounts.TryGetValue(guest.uid, out a);
                c.Send(Ack(type), Login(c, a != null && a.pw == guest.pw ? a : null));
                break;
            case ePacketType.BINGO_PACKET_REGISTER_BAND:
                gRegisterBand band = Read<gRegisterBand>(body);
                if (!accounts.ContainsKey(band.uid)) accounts[band.uid] = new Account { uid = band.uid, pw = band.pw, name = band.name };
                c.Send(Ack(type), new gRegisterBandAck { ret = true });
                break;
            case ePacketType.BINGO_PACKET_LOGIN_BAND:
                accounts.TryGetValue(Read<gLoginBand>(body).uid, out a);
                gLoginGuestAck login = Login(c, a);
                c.Send(Ack(type), new gLoginBandAck { ret = login.ret, err = login.err, is_first_time = login.is_first_time });
                break;
            case ePacketType.BINGO_PACKET_LOGIN_INFO:
                gLoginInfoAck info = new gLoginInfoAck
                {
                    ret = true, name = a.name, scenario_end = a.scenario_end, character_end = a.character_end, tutorial_end = a.tutorial_end,
                    character = a.character, ticket_box_size = 20, level = a.level, room_id = a.room_id, max_betting = a.level + 4
                };
                c.Send(Ack(type), info);
                break;
            case ePacketType.BINGO_PACKET_INIT_DATA:
                c.Send(Ack(type), new gInitDataAck { ret = true, zip_ver = 1, zip_ver_xml = 1, zip_ver_notice = 1 });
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
                    // The tutorial's card took one ticket and its bingo gave one back.
                    a.tutorial_end = true;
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
            case ePacketType.BINGO_PACKET_HOME:
                c.Send(Ack(type), new gHomeAck { ret = true, wallet = a.Wallet(), coin_reward = true, coin_seconds = 0, ticket_reward = true, ticket_seconds = 0 });
                break;
            case ePacketType.BINGO_PACKET_WALLET:
                c.Send(Ack(type), new gWalletAck { ret = true, wallet = a.Wallet() });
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
                c.Send(Ack(type), new gHeartBeatCheckAck());
                break;
            default:
                Console.WriteLine("[game] no answer for " + type);
                break;
        }
    }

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
    /// Adds XP. Each level reached pays its rewards, raises the bet limit, opens the city of that
    /// level and is pushed to the client (LEVEL_UP_PUSH).
    /// </summary>
    public static void AddXp(Connection home, Account a, uint xp)
    {
        a.xp += xp;
        while (a.xp >= a.xp_max)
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
