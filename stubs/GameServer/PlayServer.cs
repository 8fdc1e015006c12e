// Stand-in for the play (room) server. It speaks the same frames as the game server and runs
// each room plainly: a count-down with the room's info pushed, then a number pushed per interval
// from a shuffled draw, cards bought and daubs and bingos checked against the numbers called,
// and the end with rewards paid into the game server's in-memory player. Rooms are kept by game
// type and id; prices come from the game's guide data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using packet;

public class PlayServer : Server
{
    /// <summary>One room: who is in it and the round it plays.</summary>
    public class Room
    {
        public ulong no;
        public GameType type;
        public string id;
        public XElement data;
        public readonly List<Seat> seats = new List<Seat>();
        public bool running;
        public DateTime start;
        public readonly List<uint> draw = new List<uint>();
        public readonly List<uint> called = new List<uint>();
        public uint bingoes_left;
    }

    /// <summary>One player's place in a room: the connection, the account and the cards.</summary>
    public class Seat
    {
        public Connection c;
        public Connection home;
        public Account account;
        public Room room;
        /// <summary>Came in while the round ran: sees the leaders' progress until it buys cards.</summary>
        public bool watching;
        public bool started;
    }

    readonly Server game;
    readonly Dictionary<string, XElement> rooms_data = new Dictionary<string, XElement>();
    public readonly List<Room> rooms = new List<Room>();
    readonly Dictionary<Connection, Seat> seats = new Dictionary<Connection, Seat>();
    readonly Random random = new Random();
    /// <summary>Seconds from a room's opening, or its last round's end, to the next start.</summary>
    public int countdown;
    /// <summary>Milliseconds between two numbers, and between two info pushes of the count-down.</summary>
    public int interval;
    ulong rooms_made;

    public PlayServer(int port, Server game, int countdown, int interval) : base(port)
    {
        name = "play";
        this.game = game;
        this.countdown = countdown;
        this.interval = interval;
        game.play = this;
        foreach (string file in new[] { "stage_info", "bandroom_info", "seasonroom_info", "tournament_room_info" })
            foreach (XElement room in XDocument.Load(Path.Combine(UnityEngine.Application.streamingAssetsPath, "guide", file + ".xml")).Root.Elements())
                rooms_data[(string)room.Attribute("id") ?? "BINGO_BAND_ROOM"] = room;
    }

    /// <summary>The room of this type and id (a Band room is its band's), opened if none is; its number.</summary>
    public ulong Open(GameType type, string id)
    {
        lock (game.accounts)
        {
            Room room = rooms.FirstOrDefault(r => r.type == type && r.id == id);
            if (room == null)
            {
                room = new Room { no = ++rooms_made, type = type, id = id, start = DateTime.UtcNow.AddSeconds(countdown) };
                rooms_data.TryGetValue(type == GameType.GAME_BAND ? "BINGO_BAND_ROOM" : id, out room.data);
                rooms.Add(room);
                Task.Run(() => Run(room));
            }
            return room.no;
        }
    }

    uint Price(Room room, string name) { return room.data == null ? 0 : (uint)room.data.Attribute(name); }

    protected override void Answer(Connection c, ePacketType type, byte[] body)
    {
        lock (game.accounts)
        {
            Seat seat;
            seats.TryGetValue(c, out seat);
            switch (type)
            {
                case ePacketType.BINGO_PACKET_GAME_PLAY_INIT:
                    Connection home;
                    bool known = game.sessions.TryGetValue(Read<pGamePlayInit>(body).session, out home) && home.account != null;
                    if (known) seats[c] = new Seat { c = c, home = home, account = home.account };
                    c.Send(Ack(type), new pGamePlayInitAck { ret = known, err = known ? 0u : 1u, session = (ulong)random.Next() });
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_ENTER:
                    Room room = rooms.FirstOrDefault(r => r.no == Read<pGamePlayEnter>(body).room_no);
                    if (seat == null || room == null)
                    {
                        c.Send(Ack(type), new pGamePlayEnterAck { ret = false, err = 1 });
                        break;
                    }
                    seat.room = room;
                    seat.watching = room.running;
                    room.seats.Add(seat);
                    uint seconds = room.running ? 0 : (uint)Math.Max(0, Math.Ceiling((room.start - DateTime.UtcNow).TotalSeconds));
                    c.Send(Ack(type), new pGamePlayEnterAck { ret = true, seconds = seconds, type = room.type });
                    Info(room);
                    break;
                case ePacketType.BINGO_PACKET_PLAY_HEART_BEAT_CHECK:
                    c.Send(Ack(type), new gHeartBeatCheckAck());
                    break;
                default:
                    Console.WriteLine("[play] no answer for " + type);
                    break;
            }
        }
    }

    protected override void Closed(Connection c)
    {
        lock (game.accounts)
        {
            Seat seat;
            if (!seats.TryGetValue(c, out seat)) return;
            seats.Remove(c);
            if (seat.room != null) seat.room.seats.Remove(seat);
        }
    }

    /// <summary>Sends to every seat of the room; a seat whose client has gone is dropped.</summary>
    void Push(Room room, ePacketType type, object message, Func<Seat, bool> to = null)
    {
        foreach (Seat seat in room.seats.ToList())
        {
            if (to != null && !to(seat)) continue;
            try { seat.c.Send(type, message); }
            catch (IOException) { room.seats.Remove(seat); }
        }
    }

    void Info(Room room)
    {
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_INFO_PUSH, new pGamePlayInfoPush { total_user = (uint)room.seats.Count, bingoes_left = room.bingoes_left });
    }

    /// <summary>The room's clock: the count-down, then one number an interval, then the end; it stops once the room is empty.</summary>
    async Task Run(Room room)
    {
        while (true)
        {
            await Task.Delay(interval);
            lock (game.accounts)
            {
                if (room.seats.Count == 0)
                {
                    rooms.Remove(room);
                    return;
                }
                if (!room.running && DateTime.UtcNow < room.start) Info(room);
                else if (!room.running) Start(room);
                else if (room.draw.Count > 0) Call(room);
                else End(room);
            }
        }
    }

    void Start(Room room)
    {
        room.running = true;
        room.called.Clear();
        room.draw.Clear();
        room.draw.AddRange(Enumerable.Range(1, 75).Select(n => (uint)n).OrderBy(n => random.Next()));
        foreach (Seat seat in room.seats) seat.started = true;
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_START_PUSH, new pGamePlayStartPush());
    }

    void Call(Room room)
    {
        uint number = room.draw[0];
        room.draw.RemoveAt(0);
        room.called.Add(number);
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_NUMBER_PUSH, new pGamePlayNumberPush { number_order = (uint)room.called.Count, number = number });
    }

    void End(Room room)
    {
        room.running = false;
        room.start = DateTime.UtcNow.AddSeconds(countdown);
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_END_PUSH, new pGamePlayEndPush { bingoes_left = room.bingoes_left });
    }
}
