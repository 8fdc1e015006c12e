/*
 * Static in-memory tables of item, badge and room data, each keyed by id. Badge and room rows come
 * from XML text assets in BingoManager.guide_asset_bundle_, where every child of the document's
 * first node is one row described by attributes. The load order matters: InitializeBadge must run
 * before InitializeStageInfo, because stage rows look up their badges and stamp a region on each.
 * All room kinds (main, band, season, tournament) share one map, so their ids must be unique
 * across all the room files. Initialize clears every table and has to run before loading again,
 * since the loaders use Dictionary.Add, which throws on a duplicate key.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

using packet;
using UnityEngine;

public class GameDataManager
{
    /// <summary>
    /// Item rows keyed by string id; AddItemData keeps the first entry for an id.
    /// </summary>
    private static Dictionary<string, GameData_Item> item_data_map_ = new Dictionary<string, GameData_Item>();
    /// <summary>
    /// Badge rows keyed by numeric id; region_ is filled in later by InitializeStageInfo.
    /// </summary>
    private static Dictionary<uint, GameData_Badge> badge_data_map_ = new Dictionary<uint, GameData_Badge>();

    /// <summary>
    /// One map for every room type, so for example a season id equal to a main stage id would throw
    /// when added.
    /// </summary>
    private static Dictionary<string, GameData_Room> room_data_map_ = new Dictionary<string, GameData_Room>();

    /// <summary>
    /// Empties all three tables so the loaders can run again without duplicate-key exceptions.
    /// </summary>
    public static void Initialize()
    {
        item_data_map_.Clear();
        badge_data_map_.Clear();
        room_data_map_.Clear();
    }
    public static void DebugPrint()
    {
        foreach (KeyValuePair<string, GameData_Item> data in item_data_map_)
        {

        }
    }
    #region GetData
    /// <summary>
    /// Uses the dictionary indexer, so an unknown id throws KeyNotFoundException instead of
    /// returning null.
    /// </summary>
    public static GameData_Item GetItemData(string _id)
    {
        return item_data_map_[_id];
    }
    public static GameData_Badge GetBadgeData(uint id)
    {
        return badge_data_map_[id];
    }
    public static GameData_Room GetRoomData(string id)
    {
        // A band room's id is its band's key, and every band room reads the one band room row.
        if (BingoManager.current_room_type_ == GameType.GAME_BAND && id == BingoManager.current_room_id_)
            id = "BINGO_BAND_ROOM";
        // Any other id is looked up as given, so a main stage id still resolves normally while the
        // current room is a band room.
        return room_data_map_[id];
    }
    #endregion

    /// <summary>
    /// A later item with an id already present is dropped and does not replace the stored one.
    /// </summary>
    public static void AddItemData(GameData_Item _item)
    {
        if(item_data_map_.ContainsKey(_item.id_))
        {
            return; // 이미 추가된 아이템은 리스트에 넣지 않음
        }
        item_data_map_.Add(_item.id_, _item);
    }
    /// <summary>
    /// Dictionary.Add throws ArgumentException on a repeated id, unlike AddItemData, which ignores
    /// duplicates.
    /// </summary>
    public static void AddRoomData(GameData_Room _map)
    {
        room_data_map_.Add(_map.id_, _map);
    }

    /// <summary>
    /// Reads the "badge" asset and adds one GameData_Badge per row from its id, name, image_src and
    /// description attributes.
    /// </summary>
    public static void InitializeBadge()
    {
        // The as-cast gives null if the asset is missing or not a TextAsset, and reading bytes
        // then throws NullReferenceException.
        TextAsset txt_asset = BingoManager.guide_asset_bundle_.Load("badge", typeof(TextAsset)) as TextAsset;
        MemoryStream get_stream = new MemoryStream(txt_asset.bytes);
        XmlReader reader = XmlReader.Create(get_stream);
        XmlDocument document = new XmlDocument();
        document.Load(reader);
        // FirstChild must be the root element; if the file opened with an XML declaration,
        // FirstChild would be that declaration, which has no children, and no rows would load.
        foreach (XmlNode connection in document.FirstChild.ChildNodes)
        {
            GameData_Badge new_badge = new GameData_Badge();
            // uint.Parse throws on an empty, negative or non-numeric id, and that aborts the rest
            // of the load.
            new_badge.id_ = uint.Parse(connection.Attributes["id"].Value);
            new_badge.name_ = connection.Attributes["name"].Value;
            new_badge.img_src_ = connection.Attributes["image_src"].Value;
            new_badge.desc_ = connection.Attributes["description"].Value;
            // A repeated badge id throws here.
            badge_data_map_.Add(new_badge.id_, new_badge);
        }
    }
    /// <summary>
    /// Builds one GAME_MAIN room per row of the "stage_info" asset, then reads the row's child
    /// nodes as the badge ids belonging to that stage.
    /// </summary>
    public static void InitializeStageInfo()
    {
        TextAsset txt_asset = BingoManager.guide_asset_bundle_.Load("stage_info", typeof(TextAsset)) as TextAsset;
        MemoryStream get_stream = new MemoryStream(txt_asset.bytes);
        XmlReader reader = XmlReader.Create(get_stream);
        XmlDocument document = new XmlDocument();
        document.Load(reader);
        foreach (XmlNode connection in document.FirstChild.ChildNodes)
        {
            GameData_Room new_stage = new GameData_Room();
            new_stage.type_ = GameType.GAME_MAIN;
            new_stage.id_ = connection.Attributes["id"].Value;
            new_stage.name_ = connection.Attributes["name"].Value;
            new_stage.city_ = connection.Attributes["city"].Value;
            new_stage.cool_time_ = uint.Parse(connection.Attributes["cool_time"].Value);
            new_stage.card_price_1_ = uint.Parse(connection.Attributes["card_price_1"].Value);
            new_stage.card_price_2_ = uint.Parse(connection.Attributes["card_price_2"].Value);
            new_stage.card_price_3_ = uint.Parse(connection.Attributes["card_price_3"].Value);
            new_stage.card_price_4_ = uint.Parse(connection.Attributes["card_price_4"].Value);
            new_stage.extra_ball_price_ = uint.Parse(connection.Attributes["extra_ball_price"].Value);
            new_stage.time_warp_price_ = uint.Parse(connection.Attributes["time_warp_price"].Value);
            new_stage.bone_power_price_ = uint.Parse(connection.Attributes["bone_power_price"].Value);
            new_stage.bone_ultra_price_ = uint.Parse(connection.Attributes["bone_ultra_price"].Value);
            new_stage.bone_super_price_ = uint.Parse(connection.Attributes["bone_super_price"].Value);
            new_stage.random_ball_one_price_ = uint.Parse(connection.Attributes["randomball_one_price"].Value);
            new_stage.random_ball_two_price_ = uint.Parse(connection.Attributes["randomball_two_price"].Value);
            // Attribute names must match the XML exactly as written here, including
            // auto_duab_price and high_ligh_price.
            new_stage.auto_daub_price_ = uint.Parse(connection.Attributes["auto_duab_price"].Value);
            new_stage.highlight_price_ = uint.Parse(connection.Attributes["high_ligh_price"].Value);
            new_stage.card_atlas_name_ = connection.Attributes["card_atlas_name"].Value;
            new_stage.badges_ = new List<uint>();
            foreach (XmlNode node in connection.ChildNodes)
            {
                // Each child node must carry an id attribute; a missing attribute throws
                // NullReferenceException on .Value.
                uint badge_id = uint.Parse(node.Attributes["id"].Value);
                new_stage.badges_.Add(badge_id);
                // Throws if the badge was not loaded first, so InitializeBadge has to run before
                // this method.
                GameData_Badge n_b = GetBadgeData(badge_id);
                // A badge listed under two stages ends up with the name of the later stage in file
                // order, because each row overwrites region_.
                n_b.region_ = new_stage.name_;
                badge_data_map_[badge_id] = n_b;
            }
            AddRoomData(new_stage);
        }
    }
    /// <summary>
    /// Every row of the "bandroom_info" asset becomes a GAME_BAND room whose id, city and name are
    /// all "BINGO_BAND_ROOM", the key that GetRoomData redirects band rooms to. With a single
    /// shared id, the file can hold only one row; a second row would throw in AddRoomData.
    /// </summary>
    public static void InitializeBandRoomInfo()
    {
        TextAsset txt_asset = BingoManager.guide_asset_bundle_.Load("bandroom_info", typeof(TextAsset)) as TextAsset;
        MemoryStream get_stream = new MemoryStream(txt_asset.bytes);
        XmlReader reader = XmlReader.Create(get_stream);
        XmlDocument document = new XmlDocument();
        document.Load(reader);
        foreach (XmlNode connection in document.FirstChild.ChildNodes)
        {
            GameData_Room new_stage = new GameData_Room();
            new_stage.type_ = GameType.GAME_BAND;
            new_stage.id_ = "BINGO_BAND_ROOM";
            new_stage.city_ = "BINGO_BAND_ROOM";
            new_stage.name_ = "BINGO_BAND_ROOM";
            new_stage.cool_time_ = uint.Parse(connection.Attributes["cool_time"].Value);
            new_stage.card_price_1_ = uint.Parse(connection.Attributes["card_price_1"].Value);
            new_stage.card_price_2_ = uint.Parse(connection.Attributes["card_price_2"].Value);
            new_stage.card_price_3_ = uint.Parse(connection.Attributes["card_price_3"].Value);
            new_stage.card_price_4_ = uint.Parse(connection.Attributes["card_price_4"].Value);
            new_stage.extra_ball_price_ = uint.Parse(connection.Attributes["extra_ball_price"].Value);
            new_stage.time_warp_price_ = uint.Parse(connection.Attributes["time_warp_price"].Value);
            new_stage.bone_power_price_ = uint.Parse(connection.Attributes["bone_power_price"].Value);
            new_stage.bone_ultra_price_ = uint.Parse(connection.Attributes["bone_ultra_price"].Value);
            new_stage.bone_super_price_ = uint.Parse(connection.Attributes["bone_super_price"].Value);
            new_stage.random_ball_one_price_ = uint.Parse(connection.Attributes["randomball_one_price"].Value);
            new_stage.random_ball_two_price_ = uint.Parse(connection.Attributes["randomball_two_price"].Value);
            new_stage.auto_daub_price_ = uint.Parse(connection.Attributes["auto_duab_price"].Value);
            new_stage.highlight_price_ = uint.Parse(connection.Attributes["high_ligh_price"].Value);
            new_stage.card_atlas_name_ = connection.Attributes["card_atlas_name"].Value;
            AddRoomData(new_stage);
        }
    }

    /// <summary>
    /// Season rooms read the same price attributes as stages but no card_atlas_name and no badges,
    /// so those fields keep their default values.
    /// </summary>
    public static void InitializeSeasonRoomInfo()
    {
        TextAsset txt_asset = BingoManager.guide_asset_bundle_.Load("seasonroom_info", typeof(TextAsset)) as TextAsset;
        MemoryStream get_stream = new MemoryStream(txt_asset.bytes);
        XmlReader reader = XmlReader.Create(get_stream);
        XmlDocument document = new XmlDocument();
        document.Load(reader);
        foreach (XmlNode connection in document.FirstChild.ChildNodes)
        {
            GameData_Room new_stage = new GameData_Room();
            new_stage.type_ = GameType.GAME_SEASON;
            new_stage.id_ = connection.Attributes["id"].Value;
            new_stage.name_ = connection.Attributes["name"].Value;
            new_stage.city_ = connection.Attributes["city"].Value;
            new_stage.cool_time_ = uint.Parse(connection.Attributes["cool_time"].Value);
            new_stage.card_price_1_ = uint.Parse(connection.Attributes["card_price_1"].Value);
            new_stage.card_price_2_ = uint.Parse(connection.Attributes["card_price_2"].Value);
            new_stage.card_price_3_ = uint.Parse(connection.Attributes["card_price_3"].Value);
            new_stage.card_price_4_ = uint.Parse(connection.Attributes["card_price_4"].Value);
            new_stage.extra_ball_price_ = uint.Parse(connection.Attributes["extra_ball_price"].Value);
            new_stage.time_warp_price_ = uint.Parse(connection.Attributes["time_warp_price"].Value);
            new_stage.bone_power_price_ = uint.Parse(connection.Attributes["bone_power_price"].Value);
            new_stage.bone_ultra_price_ = uint.Parse(connection.Attributes["bone_ultra_price"].Value);
            new_stage.bone_super_price_ = uint.Parse(connection.Attributes["bone_super_price"].Value);
            new_stage.random_ball_one_price_ = uint.Parse(connection.Attributes["randomball_one_price"].Value);
            new_stage.random_ball_two_price_ = uint.Parse(connection.Attributes["randomball_two_price"].Value);
            new_stage.auto_daub_price_ = uint.Parse(connection.Attributes["auto_duab_price"].Value);
            new_stage.highlight_price_ = uint.Parse(connection.Attributes["high_ligh_price"].Value);
            AddRoomData(new_stage);
        }
    }
    /// <summary>
    /// Tournament rooms read the same attributes as stages; only the type is taken from the id.
    /// </summary>
    public static void InitializeTournamentRoomInfo()
    {
        TextAsset txt_asset = BingoManager.guide_asset_bundle_.Load("tournament_room_info", typeof(TextAsset)) as TextAsset;
        MemoryStream get_stream = new MemoryStream(txt_asset.bytes);
        XmlReader reader = XmlReader.Create(get_stream);
        XmlDocument document = new XmlDocument();
        document.Load(reader);
        foreach (XmlNode connection in document.FirstChild.ChildNodes)
        {
            GameData_Room new_stage = new GameData_Room();
            // Id "3001" gives GAME_TOURNAMENT and "3002" gives GAME_TOURNAMENT_EXTRA; any other id
            // leaves type_ at GameType's default value.
            if (connection.Attributes["id"].Value == "3001")
                new_stage.type_ = GameType.GAME_TOURNAMENT;
            else if (connection.Attributes["id"].Value == "3002")
                new_stage.type_ = GameType.GAME_TOURNAMENT_EXTRA;


            new_stage.id_ = connection.Attributes["id"].Value;
            new_stage.name_ = connection.Attributes["name"].Value;
            new_stage.city_ = connection.Attributes["city"].Value;
            new_stage.cool_time_ = uint.Parse(connection.Attributes["cool_time"].Value);
            new_stage.card_price_1_ = uint.Parse(connection.Attributes["card_price_1"].Value);
            new_stage.card_price_2_ = uint.Parse(connection.Attributes["card_price_2"].Value);
            new_stage.card_price_3_ = uint.Parse(connection.Attributes["card_price_3"].Value);
            new_stage.card_price_4_ = uint.Parse(connection.Attributes["card_price_4"].Value);
            new_stage.extra_ball_price_ = uint.Parse(connection.Attributes["extra_ball_price"].Value);
            new_stage.time_warp_price_ = uint.Parse(connection.Attributes["time_warp_price"].Value);
            new_stage.bone_power_price_ = uint.Parse(connection.Attributes["bone_power_price"].Value);
            new_stage.bone_ultra_price_ = uint.Parse(connection.Attributes["bone_ultra_price"].Value);
            new_stage.bone_super_price_ = uint.Parse(connection.Attributes["bone_super_price"].Value);
            new_stage.random_ball_one_price_ = uint.Parse(connection.Attributes["randomball_one_price"].Value);
            new_stage.random_ball_two_price_ = uint.Parse(connection.Attributes["randomball_two_price"].Value);
            new_stage.auto_daub_price_ = uint.Parse(connection.Attributes["auto_duab_price"].Value);
            new_stage.highlight_price_ = uint.Parse(connection.Attributes["high_ligh_price"].Value);
            new_stage.card_atlas_name_ = connection.Attributes["card_atlas_name"].Value;
            AddRoomData(new_stage);
        }
    }
}
