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

/// <summary>
/// Every connection handler, Open, Stop and each room's clock take the lock on the game server's
/// accounts, so one request or one clock tick runs at a time and any can change rooms, seats and
/// accounts. A connection gets a seat only after PLAY_INIT brings a session the game server knows,
/// and later requests find that seat by the connection. Open starts a Run loop for each new room;
/// it wakes every interval or 100 ms, whichever is shorter, and moves the room from count-down to
/// Start, then Call, then End. End comes when the bingos left, half the cards bought rounded up,
/// reach zero, or when the draw runs out, and the count-down then begins again. Run returns once
/// Stop clears the room list.
/// </summary>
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
        public DateTime start, info_at;
        public readonly List<uint> draw = new List<uint>();
        public readonly List<uint> called = new List<uint>();
        public uint bingoes_left, bingos;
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
        public readonly List<CardState> cards = new List<CardState>();
        /// <summary>The cards of the round just ended, while an extra ball may still be taken.</summary>
        public readonly List<CardState> ended = new List<CardState>();
        public uint bet, paid;
        /// <summary>The bone gauge, 0 to 3: each daub fills it, a bone cell more.</summary>
        public uint gauge;
    }

    /// <summary>One bought card: its 5 x 5 cells, [column, row], columns B I N G O.</summary>
    public class CardState
    {
        public readonly Card.Cell[,] cells = new Card.Cell[5, 5];
        public bool bingo, bad;
        public uint rank;
        /// <summary>Bone items put on cells (bombs, instant bingo, double coins or XP): they work when the cell is daubed.</summary>
        public readonly Dictionary<uint, BoneItemType> put = new Dictionary<uint, BoneItemType>();
        public bool instant, coin2, xp2, extra;
        /// <summary>How many numbers had been called when its bingo was claimed.</summary>
        public int balls;

        /// <summary>The cell holding the number, or null.</summary>
        public Card.Cell Find(uint no)
        {
            return cells.Cast<Card.Cell>().FirstOrDefault(cell => cell.no == no && cell.type == CellType.CELL_NUMBER);
        }

        /// <summary>The lines the client also looks for: a column, a row, a diagonal, the four corners.</summary>
        public bool Line()
        {
            Func<int, int, bool> d = (column, row) => cells[column, row].daub;
            for (int i = 0; i < 5; i++)
                if (Enumerable.Range(0, 5).All(j => d(i, j)) || Enumerable.Range(0, 5).All(j => d(j, i))) return true;
            return d(0, 0) && d(1, 1) && d(3, 3) && d(4, 4) || d(0, 4) && d(1, 3) && d(3, 1) && d(4, 0) || d(0, 0) && d(0, 4) && d(4, 0) && d(4, 4);
        }

        public Card ToCard(uint idx)
        {
            Card card = new Card { idx = idx };
            List<Card.Cell>[] columns = { card.no_b, card.no_i, card.no_n, card.no_g, card.no_o };
            for (int column = 0; column < 5; column++)
                for (int row = 0; row < 5; row++)
                    columns[column].Add(cells[column, row]);
            return card;
        }
    }

    readonly Server game;
    readonly Dictionary<string, XElement> rooms_data = new Dictionary<string, XElement>();
    public readonly List<Room> rooms = new List<Room>();
    readonly Dictionary<Connection, Seat> seats = new Dictionary<Connection, Seat>();
    readonly Random random = new Random();
    /// <summary>Seconds from a room's opening, or its last round's end, to the next start.</summary>
    public int countdown;
    /// <summary>Milliseconds between two numbers.</summary>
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

    /// <summary>Stops listening and closes the rooms.</summary>
    public new void Stop()
    {
        base.Stop();
        lock (game.accounts) rooms.Clear();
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
                case ePacketType.BINGO_PACKET_GAME_PLAY_BUY_CARD:
                    pGamePlayBuyCard buy = Read<pGamePlayBuyCard>(body);
                    pGamePlayBuyCardAck bought = new pGamePlayBuyCardAck();
                    if (seat == null || seat.room == null) bought.err = 1;
                    else if (seat.cards.Count > 0) bought.err = (uint)eErrType.ALREADY_BUY_CARD;
                    else
                    {
                        uint price = buy.number_of_cards * Price(seat.room, "card_price_1") * buy.betting;
                        if (buy.number_of_cards < 1 || buy.number_of_cards > 4 || buy.betting < 1 || seat.account.ticket < price) bought.err = 2;
                        else
                        {
                            seat.account.ticket -= price;
                            seat.paid = price;
                            seat.bet = buy.betting;
                            seat.watching = false;
                            for (int i = 0; i < buy.number_of_cards; i++)
                            {
                                seat.cards.Add(NewCard());
                                bought.cards.Add(seat.cards[i].ToCard((uint)i));
                            }
                            bought.ret = true;
                        }
                    }
                    c.Send(Ack(type), bought);
                    if (bought.ret) Info(seat.room);
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_REFUND_CARD:
                    bool refund = seat != null && seat.cards.Count > 0 && !seat.room.running;
                    if (refund)
                    {
                        seat.account.ticket += seat.paid;
                        seat.cards.Clear();
                        Info(seat.room);
                    }
                    c.Send(Ack(type), new pGamePlayRefundCardAck { ret = refund, err = refund ? 0u : 1u });
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_START_ITEM:
                    pGamePlayStartItem item = Read<pGamePlayStartItem>(body);
                    uint cost = seat == null ? 0 : (item.auto_daub ? Price(seat.room, "auto_duab_price") : 0) + (item.highlight ? Price(seat.room, "high_ligh_price") : 0);
                    bool paid = seat != null && seat.account.coin >= cost;
                    if (paid) seat.account.coin -= cost;
                    c.Send(Ack(type), new pGamePlayStartItemAck { ret = paid, err = paid ? 0u : 2u });
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_DAUB:
                    pGamePlayDaub daub = Read<pGamePlayDaub>(body);
                    pGamePlayDaubAck daubed = new pGamePlayDaubAck { ret = seat != null && seat.room.running };
                    if (daubed.ret)
                    {
                        uint before = seat.gauge;
                        for (int i = 0; i < daub.no.Count && i < daub.card_idx.Count; i++)
                            Daub(seat, daub.card_idx[i], daub.no[i], daubed);
                        daubed.bone_gauge = seat.gauge;
                        daubed.bone_activate = before < 3 && seat.gauge == 3;
                    }
                    c.Send(Ack(type), daubed);
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_BINGO:
                    uint claimed = Read<pGamePlayBingo>(body).card_idx;
                    CardState claim = seat != null && seat.room.running && claimed < seat.cards.Count ? seat.cards[(int)claimed] : null;
                    pGamePlayBingoAck judged = new pGamePlayBingoAck { ret = claim != null && !claim.bingo && !claim.bad, card_idx = claimed };
                    if (judged.ret && (claim.Line() || claim.instant))
                    {
                        claim.bingo = true;
                        judged.is_bingo = true;
                        judged.rank = claim.rank = ++seat.room.bingos;
                        claim.balls = seat.room.called.Count;
                        seat.room.bingoes_left--;
                    }
                    else if (judged.ret) claim.bad = true;
                    c.Send(Ack(type), judged);
                    if (!judged.is_bingo) break;
                    Push(seat.room, ePacketType.BINGO_PACKET_GAME_PLAY_BINGO_PUSH, new pGamePlayBingoPush { uid = seat.account.uid, name = seat.account.name, rank = claim.rank });
                    if (seat.room.bingoes_left == 0) End(seat.room);
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_TIME_WARP:
                    uint warped = Read<pGamePlayTimeWarp>(body).card_idx;
                    CardState warp = seat != null && warped < seat.cards.Count ? seat.cards[(int)warped] : null;
                    pGamePlayTimeWarpAck back = new pGamePlayTimeWarpAck { card_idx = warped, err = 1 };
                    if (warp != null && warp.bingo) back.err = (uint)eErrType.TIMEWARP_ALREADY_BINGO;
                    else if (warp != null && warp.bad && seat.account.coin >= Price(seat.room, "time_warp_price"))
                    {
                        seat.account.coin -= Price(seat.room, "time_warp_price");
                        warp.bad = false;
                        back.ret = true;
                        back.err = 0;
                    }
                    c.Send(Ack(type), back);
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_BONE_UP:
                    BoneItemType bone = seat == null ? BoneItemType.NONE : seat.account.inventory.Where(held => held.Value > 0).Select(held => held.Key).DefaultIfEmpty().Min();
                    List<CardState> live = seat == null ? new List<CardState>() : seat.cards.Where(card => !card.bingo && !card.bad).ToList();
                    pGamePlayBoneUpAck used = new pGamePlayBoneUpAck { ret = seat != null && seat.room.running && seat.gauge == 3 && bone != BoneItemType.NONE && live.Count > 0, item = bone, slot = 2 };
                    if (used.ret)
                    {
                        seat.account.inventory[bone]--;
                        seat.gauge = 0;
                        // Random balls daub one to three cells at once; any other item is put on one cell.
                        bool balls = bone <= BoneItemType.RANDOM_THREE;
                        // An item goes on a number still to come.
                        foreach (Tuple<CardState, Card.Cell> hit in live.SelectMany(card => card.cells.Cast<Card.Cell>().Where(cell => !cell.daub && !card.put.ContainsKey(cell.no) && (balls || !seat.room.called.Contains(cell.no))).Select(cell => Tuple.Create(card, cell))).OrderBy(hit => random.Next()).Take(balls ? (int)bone : 1))
                        {
                            pGamePlayBoneUpAck.Daub on = new pGamePlayBoneUpAck.Daub { card_idx = (uint)seat.cards.IndexOf(hit.Item1) };
                            on.no.Add(hit.Item2.no);
                            used.daubs.Add(on);
                            if (balls) hit.Item2.daub = true;
                            else hit.Item1.put[hit.Item2.no] = bone;
                        }
                    }
                    else used.err = 1;
                    c.Send(Ack(type), used);
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_BUY_BONE_ITEM:
                    uint bone_price = seat == null ? 0 : Price(seat.room, "bone_power_price");
                    pGamePlayBuyBoneItemAck sold = new pGamePlayBuyBoneItemAck { ret = seat != null && seat.account.coin >= bone_price };
                    if (sold.ret)
                    {
                        BoneItemType got = (BoneItemType)random.Next(1, 10);
                        seat.account.coin -= bone_price;
                        seat.account.inventory[got] = (seat.account.inventory.ContainsKey(got) ? seat.account.inventory[got] : 0) + 1;
                        sold.items.Add(got);
                    }
                    else sold.err = 2;
                    c.Send(Ack(type), sold);
                    break;
                case ePacketType.BINGO_PACKET_GAME_PLAY_EXTRA_BALL:
                    pGamePlayExtraBallAck extra = new pGamePlayExtraBallAck { ret = seat != null && seat.ended.Count > 0 && seat.room.draw.Count >= 3 && seat.account.ticket >= Price(seat.room, "extra_ball_price") };
                    if (extra.ret)
                    {
                        // Three more numbers for this player's cards: a card still open that they complete is an extra bingo.
                        seat.account.ticket -= Price(seat.room, "extra_ball_price");
                        extra.number.AddRange(seat.room.draw.Take(3));
                        seat.room.draw.RemoveRange(0, 3);
                        for (int i = 0; i < seat.ended.Count; i++)
                        {
                            CardState card = seat.ended[i];
                            pGamePlayEndPush.CardResult before = Result(card, (uint)i);
                            if (!card.bingo && !card.bad)
                            {
                                foreach (uint no in extra.number.Where(no => card.Find(no) != null)) card.Find(no).daub = true;
                                card.bingo = card.extra = card.Line();
                            }
                            if (card.extra) extra.bingo_card.Add((uint)i);
                            pGamePlayEndPush.CardResult after = Result(card, (uint)i);
                            extra.cards.Add(new pGamePlayExtraBallAck.CardResult { idx = after.idx, bingo = after.bingo, type = after.type, rank = after.rank, coin = after.coin, xp = after.xp, ticket = after.ticket });
                            seat.account.coin += (uint)(after.coin - before.coin) * seat.bet;
                            AddXp(seat.home, seat.account, (after.xp - before.xp) * seat.bet);
                        }
                        extra.four_bingo_reward = pGamePlayEndPush.RewardType.COPPER;
                        if (seat.ended.Count(card => card.bingo) == 4) extra.four_bingo_amount = 100;
                        if (seat.ended.Count(card => card.bingo && !card.extra) < 4) seat.account.coin += extra.four_bingo_amount * seat.bet;
                        seat.ended.Clear();
                    }
                    else extra.err = 1;
                    c.Send(Ack(type), extra);
                    break;
                case ePacketType.BINGO_PACKET_GAME_BAND_ROOM_INFO:
                    // Waiting: the seconds to the band's next round; otherwise its round runs and the player watches.
                    pGameBandRoomInfoAck band_room = new pGameBandRoomInfoAck { ret = seat != null && seat.room != null, err = seat != null && seat.room != null ? 0u : 1u };
                    if (band_room.ret && !seat.room.running)
                    {
                        band_room.waiting = true;
                        band_room.seconds = (uint)Math.Max(0, Math.Ceiling((seat.room.start - DateTime.UtcNow).TotalSeconds));
                    }
                    c.Send(Ack(type), band_room);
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
            if (seat.room == null) return;
            seat.room.seats.Remove(seat);
            Info(seat.room);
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

    /// <summary>Daubs a called number on a card that is still in play; the ack lists it.</summary>
    void Daub(Seat seat, uint idx, uint no, pGamePlayDaubAck ack)
    {
        CardState card = idx < seat.cards.Count ? seat.cards[(int)idx] : null;
        Card.Cell cell = card == null || card.bingo || card.bad ? null : card.Find(no);
        if (cell == null || cell.daub || !seat.room.called.Contains(no)) return;
        cell.daub = true;
        seat.gauge = Math.Min(3, seat.gauge + 1 + (cell.item == CellItemType.CELL_ITEM_BONE_ONE ? 1u : cell.item == CellItemType.CELL_ITEM_BONE_TWO ? 2u : 0u));
        pGamePlayDaubAck.Daub entry = new pGamePlayDaubAck.Daub { card_idx = idx };
        entry.no.Add(no);
        ack.daub.Add(entry);
        BoneItemType item;
        if (!card.put.TryGetValue(no, out item)) return;
        card.put.Remove(no);
        if (item == BoneItemType.INSTANT) card.instant = true;
        if (item == BoneItemType.DOUBLE_COIN) card.coin2 = true;
        if (item == BoneItemType.DOUBLE_XP) card.xp2 = true;
        entry.trigger = item == BoneItemType.INSTANT ? TriggerType.DAUB_TRIGGER_INSTANT : item == BoneItemType.DOUBLE_COIN ? TriggerType.DAUB_TRIGGER_COIN_DOUBLE : TriggerType.DAUB_TRIGGER_XP_DOUBLE;
        if (item != BoneItemType.BOMB_A && item != BoneItemType.BOMB_X && item != BoneItemType.BOMB_P) return;
        // A bomb daubs the cells around it: all eight (A), the corners (X) or the sides (P).
        entry.trigger = item == BoneItemType.BOMB_A ? TriggerType.DAUB_TRIGGER_BOMB_A : item == BoneItemType.BOMB_X ? TriggerType.DAUB_TRIGGER_BOMB_X : TriggerType.DAUB_TRIGGER_BOMB_P;
        pGamePlayDaubAck.Daub blast = new pGamePlayDaubAck.Daub { card_idx = idx, trigger = entry.trigger };
        int at = Enumerable.Range(0, 25).First(i => card.cells[i / 5, i % 5] == cell), column = at / 5, row = at % 5;
        for (int x = Math.Max(0, column - 1); x <= Math.Min(4, column + 1); x++)
            for (int y = Math.Max(0, row - 1); y <= Math.Min(4, row + 1); y++)
            {
                bool corner = x != column && y != row, side = (x == column) != (y == row);
                if (card.cells[x, y].daub || card.cells[x, y].type != CellType.CELL_NUMBER || item == BoneItemType.BOMB_X && !corner || item == BoneItemType.BOMB_P && !side) continue;
                card.cells[x, y].daub = true;
                blast.no.Add(card.cells[x, y].no);
            }
        if (blast.no.Count > 0) ack.daub.Add(blast);
    }

    void Info(Room room)
    {
        uint cards = (uint)room.seats.Sum(seat => seat.cards.Count);
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_INFO_PUSH, new pGamePlayInfoPush { total_user = (uint)room.seats.Count, total_card = cards, bingoes_left = room.running ? room.bingoes_left : (cards + 1) / 2 });
    }

    /// <summary>
    /// Five numbers drawn per column (B 1-15, I 16-30, N 31-45, G 46-60, O 61-75), a free centre,
    /// and five cells carrying an item: two bones, coins of five and ten, a gift box.
    /// </summary>
    CardState NewCard()
    {
        CardState card = new CardState();
        for (int column = 0; column < 5; column++)
        {
            List<uint> numbers = Enumerable.Range(1 + 15 * column, 15).Select(n => (uint)n).OrderBy(n => random.Next()).ToList();
            for (int row = 0; row < 5; row++)
                card.cells[column, row] = new Card.Cell { no = numbers[row], type = CellType.CELL_NUMBER, item = CellItemType.CELL_ITEM_NONE };
        }
        card.cells[2, 2] = new Card.Cell { no = 0, type = CellType.CELL_FREE, item = CellItemType.CELL_ITEM_NONE, daub = true };
        CellItemType[] items = { CellItemType.CELL_ITEM_BONE_ONE, CellItemType.CELL_ITEM_BONE_TWO, CellItemType.CELL_ITEM_COIN_FIVE, CellItemType.CELL_ITEM_COIN_TEN, CellItemType.CELL_ITEM_GIFT_BOX };
        int[] places = Enumerable.Range(0, 25).Where(i => i != 12).OrderBy(i => random.Next()).Take(items.Length).ToArray();
        for (int i = 0; i < items.Length; i++) card.cells[places[i] / 5, places[i] % 5].item = items[i];
        return card;
    }

    /// <summary>The room's clock: the count-down, then one number an interval, then the end; an empty room waits.</summary>
    async Task Run(Room room)
    {
        DateTime called = DateTime.UtcNow;
        while (true)
        {
            // Short steps: a changed interval counts from the last number at once.
            await Task.Delay(Math.Min(interval, 100));
            lock (game.accounts)
            {
                DateTime now = DateTime.UtcNow;
                if (!rooms.Contains(room)) return;
                if (room.seats.Count == 0)
                {
                    room.running = false;
                    room.start = now.AddSeconds(countdown);
                }
                else if (!room.running && now < room.start)
                {
                    // The count-down's info goes out once a second.
                    if (now < room.info_at) continue;
                    room.info_at = now.AddSeconds(1);
                    Info(room);
                }
                else if (!room.running)
                {
                    Start(room);
                    called = now;
                }
                else if (now < called.AddMilliseconds(interval)) continue;
                else if (room.draw.Count > 0)
                {
                    Call(room);
                    called = now;
                }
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
        room.bingoes_left = (uint)(room.seats.Sum(seat => seat.cards.Count) + 1) / 2;
        room.bingos = 0;
        foreach (Seat seat in room.seats)
        {
            seat.started = true;
            seat.gauge = 0;
        }
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_START_PUSH, new pGamePlayStartPush());
    }

    /// <summary>
    /// The next number: those in the room since the start, or holding cards, get it; those who
    /// came in later see the start, then the number with the leaders' cards.
    /// </summary>
    void Call(Room room)
    {
        uint number = room.draw[0];
        room.draw.RemoveAt(0);
        room.called.Add(number);
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_START_PUSH, new pGamePlayStartPush(), seat => !seat.started);
        foreach (Seat seat in room.seats) seat.started = true;
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_NUMBER_PUSH, new pGamePlayNumberPush { number_order = (uint)room.called.Count, number = number }, seat => !seat.watching);
        if (!room.seats.Any(seat => seat.watching)) return;
        pGamePlayProgressPush progress = new pGamePlayProgressPush { number_order = (uint)room.called.Count, number = number, users = (uint)room.seats.Count };
        foreach (Seat seat in room.seats.Where(seat => seat.cards.Count > 0).OrderByDescending(seat => seat.cards.Sum(card => card.cells.Cast<Card.Cell>().Count(cell => cell.daub))).Take(3))
        {
            pGamePlayProgressPush.UserActive leader = new pGamePlayProgressPush.UserActive();
            foreach (CardState card in seat.cards)
            {
                SimpleCard simple = new SimpleCard();
                List<SimpleCard.SimpleCell>[] columns = { simple.no_b, simple.no_i, simple.no_n, simple.no_g, simple.no_o };
                for (int i = 0; i < 25; i++) columns[i / 5].Add(new SimpleCard.SimpleCell { daub = card.cells[i / 5, i % 5].daub });
                leader.cards.Add(simple);
            }
            progress.user_active.Add(leader);
        }
        foreach (Seat seat in room.seats.Where(seat => seat.cards.Any(card => card.bingo)))
            progress.user_rank.Add(new pGamePlayProgressPush.UserRank { rank = seat.cards.Where(card => card.bingo).Min(card => card.rank), name = seat.account.name });
        foreach (Seat seat in room.seats.Where(seat => seat.cards.Count == 0).Take(5))
            progress.user_rest.Add(new pGamePlayProgressPush.UserRest());
        Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_PROGRESS_PUSH, progress, seat => seat.watching);
    }

    /// <summary>
    /// The round is over: each seat gets its cards' results and rewards, paid at its bet, with
    /// gift boxes for the gift cells it daubed; an extra ball is offered while a card has no
    /// bingo, numbers are left and the tickets are there.
    /// </summary>
    void End(Room room)
    {
        room.running = false;
        room.start = DateTime.UtcNow.AddSeconds(countdown);
        // A band round ends for everyone in the room, and its players see the band's ranking
        // (bingos by rank, then the most cells daubed) instead of their own result.
        bool band = room.type == GameType.GAME_BAND;
        pGamePlayBandEndPush ranking = new pGamePlayBandEndPush();
        foreach (Seat seat in room.seats.Where(seat => seat.cards.Count > 0).OrderBy(seat => seat.cards.Where(card => card.bingo).Select(card => card.rank).DefaultIfEmpty(uint.MaxValue).Min())
            .ThenByDescending(seat => seat.cards.Sum(card => card.cells.Cast<Card.Cell>().Count(cell => cell.daub))).Take(5))
            ranking.ranks.Add(new pGamePlayBandEndPush.Rank { rank = (uint)ranking.ranks.Count + 1, name = seat.account.name });
        if (band) Push(room, ePacketType.BINGO_PACKET_GAME_PLAY_ROUND_OVER_PUSH, new pGamePlayRoundOverPush());
        foreach (Seat seat in room.seats.ToList())
        {
            uint coins = seat.account.coin;
            bool played = seat.cards.Count > 0;
            pGamePlayEndPush end = new pGamePlayEndPush { bingoes_left = room.bingoes_left, betting = Math.Max(1, seat.bet) };
            uint xp = 0;
            for (int i = 0; i < seat.cards.Count; i++)
            {
                pGamePlayEndPush.CardResult result = Result(seat.cards[i], (uint)i);
                end.cards.Add(result);
                seat.account.coin += (uint)result.coin * seat.bet;
                seat.account.ticket += result.ticket * seat.bet;
                xp += result.xp * seat.bet;
                foreach (Card.Cell gift in seat.cards[i].cells.Cast<Card.Cell>().Where(cell => cell.daub && cell.item == CellItemType.CELL_ITEM_GIFT_BOX))
                {
                    GiftBoxType kind = (GiftBoxType)random.Next(1, 4);
                    end.gift_box.Add(new pGamePlayEndPush.GiftBox { type = kind, amount = kind == GiftBoxType.GIFT_BOX_COIN ? 50u : kind == GiftBoxType.GIFT_BOX_TICKET ? 1u : 0u });
                    if (kind == GiftBoxType.GIFT_BOX_COIN) seat.account.coin += 50;
                    if (kind == GiftBoxType.GIFT_BOX_TICKET) seat.account.ticket += 1;
                }
            }
            if (seat.cards.Count(card => card.bingo) == 4) end.four_bingo_amount = 100;
            if (seat.cards.Any(card => card.bingo && card.balls <= 30)) end.fast_bingo_amount = 50;
            end.four_bingo_reward = end.fast_bingo_reward = pGamePlayEndPush.RewardType.COPPER;
            seat.account.coin += (end.four_bingo_amount + end.fast_bingo_amount) * seat.bet;
            end.extra = !band && seat.cards.Any(card => !card.bingo && !card.bad) && room.draw.Count >= 3 && seat.account.ticket >= Price(room, "extra_ball_price");
            // The profile counts the bingos and the rounds played; a city's bingos fill its
            // badges' gauges (the newbie badge is the tutorial's), and one that reaches its goal is new.
            uint won = (uint)seat.cards.Count(card => card.bingo);
            seat.account.bingos += won;
            if (played) seat.account.games++;
            if (room.type == GameType.GAME_MAIN && won > 0)
                foreach (uint[] badge in seat.account.Badges().Where(b => b[0] > 1000 && (b[0] - 1000) / 4 == uint.Parse(room.id) - 1001 && b[1] < b[2]).ToList())
                {
                    seat.account.gauges[badge[0]] = Math.Min(badge[2], badge[1] + won);
                    if (badge[1] + won >= badge[2]) seat.account.new_badges.Add(badge[0]);
                }
            seat.ended.Clear();
            if (end.extra) seat.ended.AddRange(seat.cards);
            seat.cards.Clear();
            // A tournament round scores the coins it won.
            if (played && (room.type == GameType.GAME_TOURNAMENT || room.type == GameType.GAME_TOURNAMENT_EXTRA)) seat.account.rounds_score.Add(seat.account.coin - coins);
            try
            {
                if (!band) seat.c.Send(ePacketType.BINGO_PACKET_GAME_PLAY_END_PUSH, end);
                else if (played) seat.c.Send(ePacketType.BINGO_PACKET_GAME_PLAY_BAND_END_PUSH, ranking);
            }
            catch (IOException) { room.seats.Remove(seat); }
            AddXp(seat.home, seat.account, xp);
        }
    }

    /// <summary>
    /// A card's result: a bingo pays 300, 200 or 100 coins by rank and a ticket to the first; each
    /// daubed number gives an XP and coin cells their coins; doubling items double them.
    /// </summary>
    static pGamePlayEndPush.CardResult Result(CardState card, uint idx)
    {
        List<Card.Cell> daubed = card.cells.Cast<Card.Cell>().Where(cell => cell.daub && cell.type == CellType.CELL_NUMBER).ToList();
        int coin = (card.bingo ? 100 * (card.extra ? 1 : 4 - (int)Math.Min(card.rank, 3)) : 0)
            + daubed.Sum(cell => cell.item == CellItemType.CELL_ITEM_COIN_FIVE ? 5 : cell.item == CellItemType.CELL_ITEM_COIN_TEN ? 10 : 0);
        uint xp = (uint)daubed.Count + (card.bingo ? 10u : 0u);
        return new pGamePlayEndPush.CardResult
        {
            idx = idx, bingo = card.bingo, rank = card.rank,
            type = card.extra ? BingoType.BINGO_EXTRA : card.bingo ? BingoType.BINGO_NORMAL : card.bad ? BingoType.BINGO_BAD : BingoType.BiNGO_NONE,
            coin = card.coin2 ? 2 * coin : coin, xp = card.xp2 ? 2 * xp : xp, ticket = card.bingo && card.rank == 1 ? 1u : 0u,
        };
    }
}
