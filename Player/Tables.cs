// The host's scene and prefab tables: what the game's scenes and prefabs hold, as far as the
// scripts need it (the root objects and their scripts, the objects found by name, and the
// inspector values the code reads). Fields left out are filled in by the engine stand-in.
using System;
using System.Linq;
using SmoothMoves;
using UnityEngine;

public static class Tables
{
    /// <summary>
    /// Creates a named, empty object under the parent. The scene objects below are made as roots or
    /// through this helper, so their names and nesting are what GameObject.Find and the show
    /// command see.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    /// <summary>
    /// Every GameObject already has a Transform and a second one cannot be added, so for Transform
    /// the child's own transform is returned. Any other component type is added to the new child.
    /// </summary>
    static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject child = Child(parent, name);
        return typeof(T) == typeof(Transform) ? (T)(Component)child.transform : child.AddComponent<T>();
    }

    /// <summary>
    /// Names are the prefix plus an index from zero: Children&lt;UITexture&gt;(map, "badge_", 4)
    /// makes badge_0 to badge_3, in array order.
    /// </summary>
    static T[] Children<T>(GameObject parent, string name, int count) where T : Component
    {
        return Enumerable.Range(0, count).Select(i => Child<T>(parent, name + i)).ToArray();
    }

    /// <summary>
    /// Expects "atlas/NAME" to load as a GameObject carrying a UIAtlas.
    /// </summary>
    static UIAtlas Atlas(string name) { return ((GameObject)Resources.Load("atlas/" + name)).GetComponent<UIAtlas>(); }

    /// <summary>
    /// The active flag lets a sprite be built already hidden in the same call, as the reward icons
    /// of the summary panel are.
    /// </summary>
    static UISprite Sprite(GameObject parent, string name, string sprite, bool active = true)
    {
        UISprite s = Child<UISprite>(parent, name);
        s.spriteName = sprite;
        s.gameObject.SetActive(active);
        return s;
    }

    /// <summary>A bingo card's view: 25 numbered cells named Button_B_0 to Button_O_4, the bingo and time-warp buttons.</summary>
    static BingoCardViewer CardViewer(GameObject pivot, int index)
    {
        // The object name carries the viewer's index, so the four viewers are 0.card_viewer to
        // 3.card_viewer under the same pivot.
        BingoCardViewer viewer = Child<BingoCardViewer>(pivot, index + ".card_viewer");
        Sprite(viewer.gameObject, "background_image", "card_bg");
        viewer.obj_button_bingo_ = Sprite(viewer.gameObject, "Button_Bingo", "button bingo");
        Child<UISprite>(viewer.gameObject, "result");
        Child<UILabel>(Sprite(viewer.gameObject, "use_time_warp", "button_timewarp").gameObject, "price");
        // The cells are parented under this Numbers object, not under the viewer directly.
        viewer.number_labels_ = Child(viewer.gameObject, "Numbers");
        // Columns form the outer loop and rows the inner one, so the 25 cells are created B_0 to
        // B_4, then I_0 and so on. The centre cell, for example, is Button_N_2.
        foreach (string column in new[] { "B", "I", "N", "G", "O" })
            for (int row = 0; row < 5; row++)
            {
                // Each cell is a sprite with an empty sprite name, carrying a NumberInCard that
                // points back to its viewer.
                NumberInCard cell = Sprite(viewer.number_labels_, "Button_" + column + "_" + row, "").gameObject.AddComponent<NumberInCard>();
                cell.viewer_ = viewer;
                Child<UISprite>(cell.gameObject, "select");
                Child<UISprite>(cell.gameObject, "1.item");
                Engine.NoOtherChildren(cell.gameObject);
            }
        return viewer;
    }

    /// <summary>The result panel: totals, four card slots, the reward icons that fly and the continue button.</summary>
    static GameSummary_GUI Summary(GameObject root, GameObject controller)
    {
        // Built fully and then hidden at the end, so the result panel starts inactive.
        GameSummary_GUI summary = Child<GameSummary_GUI>(root, "Panel-Result");
        summary.coins_label_ = Child<UILabel>(summary.gameObject, "coins");
        summary.xp_label_ = Child<UILabel>(summary.gameObject, "xp");
        summary.tickets_label_ = Child<UILabel>(summary.gameObject, "tickets");
        summary.obj_four_bingo_value_ = Child<UILabel>(summary.gameObject, "four_bingo_value");
        summary.obj_fast_bingo_value_ = Child<UILabel>(summary.gameObject, "fast_bingo_value");
        // Every total gets a TweenNumberCounting next to its label, so all five values can count
        // up.
        foreach (UILabel label in new[] { summary.coins_label_, summary.xp_label_, summary.tickets_label_, summary.obj_four_bingo_value_, summary.obj_fast_bingo_value_ })
            label.gameObject.AddComponent<TweenNumberCounting>();
        // Four plain slots, card_0 to card_3.
        summary.obj_cards_ = Enumerable.Range(0, 4).Select(i => Child(summary.gameObject, "card_" + i)).ToArray();
        // Five flying icons, icon_effect_0 to icon_effect_4, all built hidden with the incoin
        // sprite. Only their transforms are kept.
        summary.obj_icon_effects_ = Enumerable.Range(0, 5).Select(i => Sprite(summary.gameObject, "icon_effect_" + i, "incoin", false).transform).ToArray();
        summary.obj_button_continue_ = Sprite(summary.gameObject, "4.button_continue", "button_continue");
        summary.obj_button_continue_.gameObject.AddComponent<UIButtonLikeJelly>();
        // The continue button messages the room's controller object that is passed in, not the
        // summary panel itself.
        UIButtonMessage next = summary.obj_button_continue_.gameObject.AddComponent<UIButtonMessage>();
        next.target = controller;
        next.functionName = "OnContinueOnSummary";
        summary.gameObject.SetActive(false);
        return summary;
    }

    /// <summary>A button whose tap sends the function to the target (itself when null), as NGUI's UIButtonMessage does.</summary>
    static UISprite Button(GameObject parent, string name, string sprite, GameObject target, string function)
    {
        // When the target is null, the message goes to the parent object given here, not to the
        // new button.
        UISprite button = Sprite(parent, name, sprite);
        UIButtonMessage message = button.gameObject.AddComponent<UIButtonMessage>();
        message.target = target != null ? target : parent;
        message.functionName = function;
        return button;
    }

    /// <summary>
    /// Registers the builder under the scene's name. Nothing is built until the builder is called,
    /// so every scene builder runs after Fill has registered all the prefabs.
    /// </summary>
    static void Scene(string name, Action build) { Engine.Scenes.Add(new System.Collections.Generic.KeyValuePair<string, Action>(name, build)); }

    /// <summary>
    /// Registers a factory that builds a fresh object on each call. The key is "Prefab/" plus the
    /// path, the same form this file loads with Resources.Load. The object is named after the last
    /// path segment, so "characters/alex_ingame" yields alex_ingame; a path without a slash is used
    /// whole, since LastIndexOf gives -1. The listed components are added before the build step
    /// runs, so that step can GetComponent them. Registering the same path again replaces the
    /// earlier factory.
    /// </summary>
    static void Prefab(string path, Action<GameObject> build = null, params Type[] components)
    {
        Engine.Prefabs["Prefab/" + path] = () =>
        {
            GameObject root = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
            foreach (Type t in components) root.AddComponent(t);
            if (build != null) build(root);
            return root;
        };
    }

    /// <summary>
    /// Every UI scene except splash starts from this root. The lobby reads its PrefabFactory_Root
    /// back as the lobby's ui_root_.
    /// </summary>
    static GameObject UIRoot()
    {
        GameObject root = new GameObject("UI Root");
        root.AddComponent<UIRoot>();
        root.AddComponent<PrefabFactory_Root>();
        return root;
    }

    public static void Fill()
    {
        // The splash scene has no UI root, only one object carrying a PrefabFactory_Root, an
        // AudioSource and the SplashController.
        Scene("splash", () =>
        {
            GameObject splash = new GameObject("SplashController");
            splash.AddComponent<PrefabFactory_Root>();
            splash.AddComponent<AudioSource>();
            splash.AddComponent<SplashController>();
        });

        Scene("title", () =>
        {
            GameObject root = UIRoot();
            // Both agree buttons start with the gray sprite.
            Agreement_GUI agreement = Child<Agreement_GUI>(root, "Panel-Agreement");
            agreement.obj_button_gameservice_agree_ = Sprite(agreement.gameObject, "button_gameservice_agree", "button_agree_gray");
            agreement.obj_button_personal_info_agree_ = Sprite(agreement.gameObject, "button_personal_info_agree", "button_agree_gray");
            Child(agreement.gameObject, "gameservice_detal");
            Child(agreement.gameObject, "personalinfo_detail");

            // The controller is a root object of its own, outside the UI root.
            TitleController title = new GameObject("TitleController").AddComponent<TitleController>();
            title.game_server_ip_ = Program.Setting("BINGO_GAME_SERVER", "127.0.0.1");
            // A BINGO_GAME_PORT value that is not an integer makes int.Parse throw when the title
            // scene is built, not at startup.
            title.game_server_port_ = int.Parse(Program.Setting("BINGO_GAME_PORT", "17001"));
            title.obj_agreement_ = agreement;
            title.obj_login_buttons_ = Child(root, "login_buttons");
            // The login buttons are built hidden; their two sprites are still created under the
            // hidden parent.
            title.obj_login_buttons_.SetActive(false);
            Sprite(title.obj_login_buttons_, "button_guest", "button_login_guest");
            Sprite(title.obj_login_buttons_, "button_band", "button_login_band");
        });

        Scene("sysnopsis", () =>
        {
            GameObject root = UIRoot();
            MainSynopsisController story = Child<MainSynopsisController>(root, "MainSynopsisController");
            story.obj_main_sprite_ = Sprite(story.gameObject, "story", "s_1");
            // The story sprite takes the synopsis atlas, so its s_1 sprite name refers to that
            // atlas.
            story.obj_main_sprite_.atlas = Atlas("synopsis");
            Sprite(story.gameObject, "button_skip", "button_skip");
            Sprite(story.gameObject, "button_auto", "button_auto");
        });

        Scene("select_character", () =>
        {
            GameObject root = UIRoot();
            SelectCharController select = Child<SelectCharController>(root, "SelectCharController");
            // Three cards named after the ids 1300, 1301 and 1302, each with its own select button
            // child. The array order becomes alex, sunny and bass below.
            UISprite[] cards = new[] { "1300", "1301", "1302" }.Select(id =>
            {
                UISprite card = Sprite(select.gameObject, id, "card_" + id);
                card.atlas = Atlas("select_character");
                Sprite(card.gameObject, "button", "button_select");
                return card;
            }).ToArray();
            select.obj_alex_ = cards[0];
            select.obj_sunny_ = cards[1];
            select.obj_bass_ = cards[2];
            select.obj_ment_ = Child<UILabel>(select.gameObject, "ment");
            // The text is set before the label is hidden, so it is already in place when the label
            // is shown.
            select.obj_ment_.text = "Choose your character";
            select.obj_ment_.gameObject.SetActive(false);
            Sprite(select.gameObject, "button_select", "button_ok");
        });

        Scene("lobby", () =>
        {
            GameObject root = UIRoot();
            LobbyController lobby = new GameObject("LobbyController").AddComponent<LobbyController>();
            // The controller lives outside the UI root and reaches it through the root's
            // PrefabFactory_Root.
            lobby.ui_root_ = root.GetComponent<PrefabFactory_Root>();
            Engine.Empty(lobby, "obj_bone_ani_player_");
            GameObject top = Child(root, "Panel-TopInfo");
            UserWalletGUI wallet = lobby.Panel_Wallet_GUI_ = top.AddComponent<UserWalletGUI>();
            // The reward icons fly up to the coin and ticket icons; the amounts count up on the labels.
            wallet.obj_coin_ = Child<UISprite>(top, "obj_coin_");
            wallet.obj_coin_.transform.localPosition = new Vector3(-0.2f, 0.9f);
            wallet.obj_ticket_ = Child<UISprite>(top, "obj_ticket_");
            wallet.obj_ticket_.transform.localPosition = new Vector3(0.4f, 0.9f);
            wallet.obj_money_label_ = Child<UILabel>(top, "obj_money_label_");
            wallet.obj_money_label_.gameObject.AddComponent<TweenNumberCounting>();
            wallet.obj_ticket_label_ = Child<UILabel>(top, "obj_ticket_label_");
            wallet.obj_ticket_label_.gameObject.AddComponent<TweenNumberCounting>();
            // Both timers use DailyTicketTimer, including the coin one.
            lobby.obj_daily_coin_timer_ = Child<DailyTicketTimer>(top, "daily_coin");
            lobby.obj_daily_ticket_timer_ = Child<DailyTicketTimer>(top, "daily_ticket");
            Child(root, "4.right_top");
            Child(root, "5.notice");

            MapManager map = Child<MapManager>(root, "Map");
            // Four badge textures, badge_0 to badge_3, under the Map object.
            map.obj_object_badges_ = Children<UITexture>(map.gameObject, "badge_", 4);
            // The mini world map sits under the UI root, not under Map, though MapManager holds
            // it; it gets eleven icons.
            map.obj_mini_world_map_ = Child<MiniWorldMap_GUI>(root, "MiniWorldMap");
            map.obj_mini_world_map_.obj_icons_ = Children<UISprite>(map.obj_mini_world_map_.gameObject, "icon_", 11);
            lobby.obj_map_manager_ = map;
            root.AddComponent<LobbySizer>();

            SlotMachine_GUI slot = Child<SlotMachine_GUI>(root, "SlotMachine");
            // Three reels, left, center and right, each with four cells that have a symbol child,
            // so twelve cells in all.
            Cell_In_Slots_GUI[] lines = new[] { "left", "center", "right" }.Select(line =>
            {
                Cell_In_Slots_GUI cells = Child<Cell_In_Slots_GUI>(slot.gameObject, line + "_line");
                cells.objs_cells = Enumerable.Range(0, 4).Select(i =>
                {
                    GameObject cell = Child<UISprite>(cells.gameObject, "cell_" + i).gameObject;
                    Child<UISprite>(cell, "symbol");
                    return cell;
                }).ToArray();
                return cells;
            }).ToArray();
            slot.obj_left_line_ = lines[0];
            slot.obj_center_line_ = lines[1];
            slot.obj_right_line_ = lines[2];
        });

        Scene("room", () =>
        {
            GameObject root = UIRoot();
            // Made before the room controller: its mini cards start while the panel is still shown.
            GameWatchView_GUI watch = Child<GameWatchView_GUI>(root, "Panel-Watch");
            watch.obj_ranker_img_ = Children<UITexture>(watch.gameObject, "ranker_img_", 3);
            watch.obj_ranker_name_ = Children<UILabel>(watch.gameObject, "ranker_name_", 3);
            watch.obj_active_users_ = Children<RankerInGameView_GUI>(watch.gameObject, "active_user_", 3);
            foreach (RankerInGameView_GUI user in watch.obj_active_users_)
                user.obj_mini_view_ = Enumerable.Range(0, 4).Select(i => Sprite(user.gameObject, "mini_view_" + i, "mini_card").gameObject.AddComponent<MiniView_GUI>()).ToArray();
            watch.obj_rest_users_ = Children<UITexture>(watch.gameObject, "rest_user_", 5);
            // One object carries both the RoomController and the RoomUIManager_GUI, so messages
            // sent to it reach both. The summary's continue and the gift box's okay target it.
            GameObject controller = new GameObject("GameRoomController");
            RoomController room = controller.AddComponent<RoomController>();
            RoomUIManager_GUI ui = controller.AddComponent<RoomUIManager_GUI>();
            Engine.Empty(ui, "obj_bone_ani_player_");
            new GameObject("World").AddComponent<MessageManager>();
            foreach (string label in new[] { "card_count", "player_count" })
                Child<UILabel>(root, label);
            ui.obj_bingo_left_before_game_ = Child<UILabel>(root, "bingo_left_count");
            Child<UITexture>(root, "room_background");
            root.AddComponent<RoomSizer>();
            Child<TopInfoNation_GUI>(root, "TopInfoNation");

            // The pre-game panel uses the same wallet type as the lobby's top bar, but only its
            // two counting labels are assigned.
            ui.Panel_BeforeGame_UI = Child<UserWalletGUI>(root, "Panel-BeforeGame");
            ui.Panel_BeforeGame_UI.obj_money_label_ = Child<UILabel>(ui.Panel_BeforeGame_UI.gameObject, "money");
            ui.Panel_BeforeGame_UI.obj_money_label_.gameObject.AddComponent<TweenNumberCounting>();
            ui.Panel_BeforeGame_UI.obj_ticket_label_ = Child<UILabel>(ui.Panel_BeforeGame_UI.gameObject, "ticket");
            ui.Panel_BeforeGame_UI.obj_ticket_label_.gameObject.AddComponent<TweenNumberCounting>();
            Child<UILabel>(ui.Panel_BeforeGame_UI.gameObject, "count_timer_label");
            Child<UISprite>(ui.Panel_BeforeGame_UI.gameObject, "count_desc_label");
            BuyCard_GUI buy = Child<BuyCard_GUI>(root, "Panel-BuyCard");
            ui.Panel_Buy_Card = buy.gameObject;
            GameObject bg = Child(buy.gameObject, "0.bg");
            // The loop runs from 1 to 4, so the holders are numbered one lower than their buttons:
            // i = 1 makes 1.bg_0 holding 3.button_buy_1, and i = 4 makes 1.bg_3 holding
            // 3.button_buy_4.
            for (int i = 1; i <= 4; i++)
                Sprite(Child(bg, "1.bg_" + (i - 1)), "3.button_buy_" + i, "buycard" + i);
            Ready_GUI ready = Child<Ready_GUI>(root, "Panel-Ready");
            Engine.Empty(ready, "alert_outofmoney");
            ui.Panel_Ready = ready.gameObject;
            Sprite(ready.gameObject, "auto_daub", "item autodaub");
            Sprite(ready.gameObject, "highlight", "itemb flash");
            Sprite(ready.gameObject, "button_cancel", "button_cancel");
            // The older pre-game item picker: three equipped items (named by their ids when it
            // refreshes), start items and bone packs named by their ids, side by side; its start button.
            SelectItem_GUI picker = Child<SelectItem_GUI>(root, "Panel-SelectItem");
            picker.obj_item_list_ = Children<UISprite>(picker.gameObject, "item_", 3).Select(s => s.gameObject).ToArray();
            // Each entry splits at fixed positions: the first four characters name the object and
            // the rest after the space is the sprite, so "3000 item autodaub" gives object 3000
            // with sprite "item autodaub". Ids must therefore be exactly four characters long.
            picker.obj_start_item_list_ = new[] { "3000 item autodaub", "3001 itemb flash", "3002 item nextball" }.Select(s => Sprite(picker.gameObject, s.Substring(0, 4), s.Substring(5)).gameObject).ToArray();
            picker.obj_bone_pack_list_ = new[] { "1000 item_power_bone", "1001 item_ultra_bone", "1002 item_superultra_bone" }.Select(s => Sprite(picker.gameObject, s.Substring(0, 4), s.Substring(5)).gameObject).ToArray();
            Sprite(picker.gameObject, "button_start", "button_start");

            GameObject gaming = Child(root, "Panel-Gaming");
            ui.Panel_Gaming = gaming;
            // Nested as 4.card_viewers, then Panel-Cards, then viewer_pivot. Only the innermost
            // object is kept here.
            GameObject pivot = Child(Child(Child(gaming, "4.card_viewers"), "Panel-Cards"), "viewer_pivot");
            // Two steps up from the pivot is 4.card_viewers, which gets the CardViewers_GUI.
            ui.UI_card_viewers_ = pivot.transform.parent.parent.gameObject.AddComponent<CardViewers_GUI>();
            ui.UI_card_viewers_.obj_cardviewers_pivot_ = pivot;
            ui.card_viewer_ = Enumerable.Range(0, 4).Select(i => CardViewer(pivot, i)).ToArray();
            ui.obj_bingo_left_in_game_ = Child<BingoLeftCount_GUI>(gaming, "bingo_left_in_game");
            // The label sits on the same object as the BingoLeftCount_GUI, not on a child.
            ui.obj_bingo_left_in_game_.gameObject.AddComponent<UILabel>();
            GameObject items = Child(gaming, "5.item");
            // Three slots, 0.item_slot to 2.item_slot.
            ui.item_slots_ = Enumerable.Range(0, 3).Select(i => Child<ItemSlot_GUI>(items, i + ".item_slot")).ToArray();
            ui.obj_gaming_rail_ = Child<BallRail_GUI>(gaming, "ball_rail");
            // Seven balls, ball_0 to ball_6.
            ui.obj_gaming_rail_.obj_balls = Children<BallInBallRail_GUI>(ui.obj_gaming_rail_.gameObject, "ball_", 7);
            // Both rail fields point to the same component.
            ui.obj_ball_rail_ = ui.obj_gaming_rail_;
            ui.obj_ranking_ = Child<Ranking_GUI>(gaming, "ranking");
            ui.obj_bone_system_ = Child<CharBoneSystem_GUI>(gaming, "bone_system");
            // A chained assignment, so the bone system and the room controller share one buy-item
            // object.
            ui.obj_bone_system_.panel_buy_item = room.panel_buy_item = Sprite(ui.obj_bone_system_.gameObject, "panel_buy_item", "button_buy_item").gameObject;

            // Loads the "daub_effect" registration made later in Fill. That works because this
            // builder only runs when the room scene loads, after Fill has returned.
            ui.pref_daub_effect_ = (GameObject)Resources.Load("Prefab/daub_effect");
            ui.obj_in_game_effect_ = Child<InGameEffect_GUI>(root, "Panel-Effect");
            ui.Panel_ExtraBall = Child<Extraball_GUI>(root, "Panel-ExtraBall");
            ui.Panel_ExtraBall.gameObject.SetActive(false);
            Sprite(ui.Panel_ExtraBall.gameObject, "button_use", "button_extraball");
            Sprite(ui.Panel_ExtraBall.gameObject, "button_no", "button_no");
            // The summary's continue button is wired to the controller object made above.
            ui.obj_game_summary_ = Summary(root, controller);
            // The extra-ball queue sheet is given the room, the UI manager, the card viewers and
            // the rail directly, not by lookup.
            ui.queuesheet_extraball_ = Child<ExtraBall_QueueSheet>(root, "queuesheet_extraball");
            ui.queuesheet_extraball_.room_controller_ = room;
            ui.queuesheet_extraball_.ui_manager_ = ui;
            ui.queuesheet_extraball_.obj_card_viewer_ = ui.UI_card_viewers_;
            ui.queuesheet_extraball_.obj_ball_rail_ = ui.obj_gaming_rail_;
            ui.obj_level_up_ = Child<LevelUp_GUI>(root, "Panel-LevelUp");
            ui.obj_level_up_.gameObject.SetActive(false);
            // Three reward groups sit under the level-up panel: normal coin and ticket, max bet,
            // and new stage with its city label.
            ui.obj_level_up_.obj_reward_normal_ = Child(ui.obj_level_up_.gameObject, "reward_normal");
            ui.obj_level_up_.obj_coin_ = Child<UILabel>(ui.obj_level_up_.obj_reward_normal_, "coin");
            ui.obj_level_up_.obj_ticket_ = Child<UILabel>(ui.obj_level_up_.obj_reward_normal_, "ticket");
            ui.obj_level_up_.obj_reward_max_bet_ = Child(ui.obj_level_up_.gameObject, "reward_max_bet");
            ui.obj_level_up_.obj_max_bet_ = Child<UILabel>(ui.obj_level_up_.obj_reward_max_bet_, "max_bet");
            ui.obj_level_up_.obj_reward_new_stage_ = Child(ui.obj_level_up_.gameObject, "reward_new_stage");
            ui.obj_level_up_.obj_reward_new_stage_name_ = Child<UILabel>(ui.obj_level_up_.obj_reward_new_stage_, "city");
            // The okay button is nested as GameObject, then 0.bg, then 2.okay, and it messages the
            // level-up panel itself.
            UIButtonMessage okay = Child<UIButtonMessage>(Child(Child(ui.obj_level_up_.gameObject, "GameObject"), "0.bg"), "2.okay");
            okay.target = ui.obj_level_up_.gameObject;
            okay.functionName = "OnButtonOkay";
            ui.obj_open_gift_box_ = Child<OpenGiftBox_GUI>(root, "Panel-GiftBox");
            // Eight gift boxes kept as a list of transforms; the list of gift box data starts
            // empty.
            ui.obj_open_gift_box_.objs_list_gift_box_ = Children<Transform>(ui.obj_open_gift_box_.gameObject, "gift_box_", 8).ToList();
            ui.obj_open_gift_box_.list_gift_box_ = new System.Collections.Generic.List<packet.pGamePlayEndPush.GiftBox>();
            ui.obj_open_gift_box_.gameObject.SetActive(false);
            // The okay button messages the room controller and is hidden along with its panel.
            ui.obj_open_gift_box_.obj_button_okay_ = Button(ui.obj_open_gift_box_.gameObject, "button_okay", "button_ok", controller, "OnCotinueOnGiftBox").gameObject;
            ui.obj_open_gift_box_.obj_button_okay_.SetActive(false);
            ui.obj_watch_game_ = watch;
            ui.obj_bandroom_result_ = Child<BandRoomResult_GUI>(root, "Panel-BandResult");
            // The band's ranking is the band's result panel: five places, and continue.
            ui.Panel_Result_In_Band_ = ui.obj_bandroom_result_.gameObject;
            // Five places, ranker_img_0 to ranker_img_4 with matching name labels.
            ui.obj_bandroom_result_.obj_ranker_texture_ = Children<UITexture>(ui.Panel_Result_In_Band_, "ranker_img_", 5);
            ui.obj_bandroom_result_.obj_ranker_name_ = Children<UILabel>(ui.Panel_Result_In_Band_, "ranker_name_", 5);
            // With a null target the message goes to the band result panel itself.
            Button(ui.Panel_Result_In_Band_, "button_continue", "button_continue", null, "OnButtonContinue");
            Sprite(root, "button_back", "button_back");
            ui.obj_panel_exit_game_alert_ = Child(root, "Panel-ExitGame");
            ui.obj_panel_exit_game_alert_.SetActive(false);
            // The exit alert's two buttons carry no message here.
            Sprite(ui.obj_panel_exit_game_alert_, "3.button_ok", "button_ok");
            Sprite(ui.obj_panel_exit_game_alert_, "3.button_cancel", "button_cancel");
        });

        Scene("tournament", () =>
        {
            GameObject root = UIRoot();
            TournamentController tournament = new GameObject("TournamentController").AddComponent<TournamentController>();
            tournament.obj_leader_board_ = Child<LeaderBoard_GUI>(root, "LeaderBoard");
            tournament.obj_round_result_ = Child<MyRoundResult_GUI>(root, "MyRoundResult");
            tournament.obj_week_result_ = Child<WeekResult_GUI>(root, "WeekResult");
            root.AddComponent<Tounament_Sizer>();
            // Seven leaders and seven rounds (six free, the last the challenge); the week's top four.
            tournament.obj_leader_board_.user_rank_ = Children<UserInfo_Leader_GUI>(tournament.obj_leader_board_.gameObject, "rank_", 7);
            tournament.obj_round_result_.obj_score_rounds_ = Children<UILabel>(tournament.obj_round_result_.gameObject, "round_", 7);
            tournament.obj_round_result_.obj_current_round_arrow_ = Child(tournament.obj_round_result_.gameObject, "arrow");
            tournament.obj_round_result_.obj_current_round_arrow_.SetActive(false);
            tournament.obj_round_result_.obj_current_round_new_ = Child(tournament.obj_round_result_.gameObject, "new");
            tournament.obj_round_result_.obj_current_round_new_.SetActive(false);
            // Four top places, top_0 to top_3; the week result starts hidden.
            tournament.obj_week_result_.obj_top_rank_ = Children<UserInfo_Leader_GUI>(tournament.obj_week_result_.gameObject, "top_", 4);
            // A null target sends OnButtonContinue to the week result panel.
            Button(tournament.obj_week_result_.gameObject, "button_continue", "button_continue", null, "OnButtonContinue");
            tournament.obj_week_result_.gameObject.SetActive(false);
            tournament.obj_left_free_round_count_ = Child<UILabel>(root, "free_rounds");
            // The start button is kept so the controller can change it, and it messages the
            // controller.
            tournament.obj_button_game_state_ = Button(root, "button_start", "button_gamestart", tournament.gameObject, "OnButtonStartGame");
            Button(root, "button_back", "button_back", tournament.gameObject, "OnButtonBackToLobby");
            tournament.obj_notify_final_round_ = Child(root, "notify_final_round");
            // Continue and cancel both send the same function to the controller.
            Button(tournament.obj_notify_final_round_, "3.button_countinue", "button_continue", tournament.gameObject, "OnButtonInNotifyFinalRound");
            Button(tournament.obj_notify_final_round_, "3.button_cancel", "button_cancel", tournament.gameObject, "OnButtonInNotifyFinalRound");
            tournament.obj_notify_final_round_.SetActive(false);
            tournament.obj_notify_break_time_ = Child(root, "notify_break_time");
            Button(tournament.obj_notify_break_time_, "button_ok", "button_ok", tournament.gameObject, "OnButtonOkayInNotifyBreakTime");
            tournament.obj_notify_break_time_.SetActive(false);
        });

        // The status error prefab is only an object with its component.
        Prefab("ui_status_error", null, typeof(StatusError_GUI));
        foreach (string character in new[] { "alex", "sunny", "bass" })
            Prefab("characters/" + character + "_ingame", null, typeof(BoneAnimation));
        Prefab("ui_notice", go =>
        {
            // Notice_GUI is added from the type list before this step runs, so GetComponent finds
            // it.
            go.GetComponent<Notice_GUI>().objs_notices_sub_ = Children<UITexture>(go, "sub_", 3);
            Child(go, "left");
            Child(go, "right");
        }, typeof(Notice_GUI));
        Prefab("tutorial_queuesheet_lobby", go =>
        {
            // The five lobby tutorial pieces are built hidden.
            foreach (string hidden in new[] { "bg", "game_start", "glove", "game_start_glow", "glow_move" })
                Child(go, hidden).SetActive(false);
            GameObject badge = Child(go, "newbie_badge");
            badge.SetActive(false);
            Child<UITexture>(badge, "badge_icon");
            // The badge's okay button has a function name but no target is assigned here.
            Sprite(badge, "okay", "button_ok").gameObject.AddComponent<UIButtonMessage>().functionName = "OnBadgeEnd";
        }, typeof(Tutorial_QueueSheet));
        Prefab("tutorial_queuesheet_room", go =>
        {
            // The walkthrough's overlays: the buttons it points at, with what each tap calls.
            GameObject tutorial = Child(go, "tutorial");
            // Each pair is an overlay name and the function its tap sends; the three cell overlays
            // share OnButtonCell.
            foreach (string[] button in new[] { new[] { "buy_card", "OnClickBuyCard" }, new[] { "cell_b", "OnButtonCell" }, new[] { "cell_i", "OnButtonCell" },
                new[] { "cell_g", "OnButtonCell" }, new[] { "bone_item", "OnButtonBoneItem" }, new[] { "if_bingo_ani", "OnButtonBingo" } })
            {
                GameObject overlay = Child(tutorial, button[0]);
                overlay.AddComponent<UIButtonMessage>().functionName = button[1];
                overlay.SetActive(false);
            }
            // Fifteen hidden cells for columns b, i and g only, from cell_b_0 to cell_g_4.
            foreach (string column in new[] { "b", "i", "g" })
                for (int i = 0; i <= 4; i++)
                    Child(tutorial, "cell_" + column + "_" + i).SetActive(false);
            Child(tutorial, "glove").SetActive(false);
            Child(go, "tutorial_black").SetActive(false);
            Child(go, "tutorial_alpha");
        }, typeof(Tutorial_QueueSheet));
        // The character tutorial is a plain UIPanel with a label and two hidden children.
        Prefab("tutorial_character", go =>
        {
            Child<UILabel>(go, "message_label");
            Child(go, "message").SetActive(false);
            Child(go, "touch_guide").SetActive(false);
        }, typeof(UIPanel));
        Prefab("ui_object_badges1", go =>
        {
            // Five parallel arrays of four each, indexed alike, so badge 2's icon, name,
            // description, percent and gauge all end in 2.
            ObjectBadges_GUI badges = go.GetComponent<ObjectBadges_GUI>();
            badges.obj_badge_icons_ = Children<UITexture>(go, "icon_", 4);
            badges.obj_names_ = Children<UILabel>(go, "name_", 4);
            badges.obj_desc_ = Children<UILabel>(go, "desc_", 4);
            badges.obj_gauge_percent = Children<UILabel>(go, "percent_", 4);
            badges.obj_gauge_ = Children<UITexture>(go, "gauge_", 4);
        }, typeof(ObjectBadges_GUI));
        Prefab("ui_message_center", go =>
        {
            MessageCenterGUI box = go.GetComponent<MessageCenterGUI>();
            // Loads the ui_message_in_box registration below, when the message center is built.
            box.message_center_prefab_ = (GameObject)Resources.Load("Prefab/ui_message_in_box");
            box.if_no_message_ = Child<UITexture>(go, "if_no_message_");
            // The empty-box texture starts hidden.
            box.if_no_message_.gameObject.SetActive(false);
        }, typeof(MessageCenterGUI), typeof(TweenScale));
        Prefab("ui_message_in_box", null, typeof(MessageInBoxGUI), typeof(UIDragScrollView));
        Prefab("ui_profile_box", go =>
        {
            // The profile page shows first; the badge grid and a badge's page open from their tabs.
            ProfileGUI profile = go.GetComponent<ProfileGUI>();
            // Only the profile page starts active; the badge page and the badge description page
            // start hidden.
            profile.obj_page_profile_ = Child(go, "page_profile");
            profile.obj_page_badge_ = Child(go, "page_badge");
            profile.obj_page_badge_.SetActive(false);
            profile.obj_page_badge_dsec_ = Child(go, "page_badge_desc");
            profile.obj_page_badge_dsec_.SetActive(false);
            // The badge grid sits inside the hidden badge page.
            profile.obj_badge_grid_ = Child<UIGrid>(profile.obj_page_badge_, "grid");
            profile.pref_badge_ = (GameObject)Resources.Load("Prefab/ui_profile_badge");
            profile.obj_rename_popup_ = Child(go, "rename_popup");
            profile.obj_rename_popup_.SetActive(false);
            // InputBox holds the input's GameObject, not the UIInput component.
            profile.InputBox = Child<UIInput>(profile.obj_rename_popup_, "input").gameObject;
            Child(profile.obj_rename_popup_, "button_ok");
        }, typeof(ProfileGUI), typeof(TweenScale));
        // Registered with no components and no build step, so it yields a bare object named
        // ui_profile_badge.
        Prefab("ui_profile_badge");
        Prefab("ui_daily_reward", go =>
        {
            // With no type list, the prefab root has no script of its own; the DailyReward_GUI
            // sits on a child panel.
            DailyReward_GUI reward = Child<DailyReward_GUI>(go, "Panel-DailyReward");
            Child(reward.gameObject, "button_ok");
            // Eight effect icons, effect_0 to effect_7, all hidden.
            reward.obj_effect_icons_ = Children<Transform>(go, "effect_", 8);
            foreach (Transform icon in reward.obj_effect_icons_) icon.gameObject.SetActive(false);
            // The spin panel and its result object start hidden; the spin gets eight items, item_0
            // to item_7.
            reward.obj_daily_spin_ = Child<DailySpin_GUI>(go, "Panel-DailySpin");
            reward.obj_daily_spin_.gameObject.SetActive(false);
            reward.obj_daily_spin_.obj_result_ = Child(reward.obj_daily_spin_.gameObject, "result");
            reward.obj_daily_spin_.obj_result_.SetActive(false);
            reward.obj_daily_spin_.obj_items_ = Enumerable.Range(0, 8).Select(i => Child(reward.obj_daily_spin_.gameObject, "item_" + i)).ToArray();
        });
        Prefab("ui_get_badge", null, typeof(GetBadge_GUI));
        Prefab("event_enter_balentine_room");
        Prefab("ui_game_item_shop", go =>
        {
            // Tabs by the names the shop matches; store packs under their SKU, one offer by its
            // number, and the bone packs under power, ultra and super.
            ItemShopGUI shop = go.GetComponent<ItemShopGUI>();
            Engine.Empty(shop, "obj_selected_tab_");
            // Each tab object is kept by its sprite's GameObject.
            shop.obj_coin_tab_ = Sprite(go, "4.coin_tab", "itemshop_tab_coins1").gameObject;
            shop.obj_ticket_tab_ = Sprite(go, "5.ticket_tab", "itemshop_tab_ticket1").gameObject;
            shop.obj_item_tab_ = Sprite(go, "6.item_tab", "itemshop_tab_item1").gameObject;
            shop.obj_coin_page_ = Child(go, "coin_page");
            shop.obj_ticket_page_ = Child(go, "ticket_page");
            shop.obj_item_page_ = Child(go, "item_page");
            // The first five SKUs start with "coin" and go to the coin page, the other five to the
            // ticket page. Each gets a wrapper such as fshop_coin_400 holding buy_coin_400.
            foreach (string sku in new[] { "coin_400", "coin_800", "coin_4000", "coin_8000", "coin_36000", "ticket_10", "ticket_20", "ticket_100", "ticket_200", "ticket_900" })
                Sprite(Child(sku.StartsWith("coin") ? shop.obj_coin_page_ : shop.obj_ticket_page_, "fshop_" + sku), "buy_" + sku, "button_buy");
            // A lone offer named "1" on the ticket page.
            Sprite(shop.obj_ticket_page_, "1", "button_buy");
            // The order power, ultra, super fixes which selection box each field receives. Each
            // pack also gets its own buy button.
            UISprite[] packs = new[] { "power", "ultra", "super" }.Select(pack =>
            {
                GameObject bone = Child(shop.obj_item_page_, pack);
                Sprite(bone, "buy_" + pack, "button_buy");
                return Sprite(bone, "select_" + pack, "item selectbox1");
            }).ToArray();
            shop.obj_power_bone_bg_ = packs[0];
            shop.obj_ultra_bone_bg_ = packs[1];
            shop.obj_super_bone_bg_ = packs[2];
        }, typeof(ItemShopGUI));
        Prefab("ui_game_settings", go =>
        {
            Settings_GUI settings = go.GetComponent<Settings_GUI>();
            // Nine plain children, named as the settings panel expects.
            foreach (string button in new[] { "effect", "bgm", "vibration", "number_voice", "contact", "coupon", "developers", "sysnopsis", "button_close" })
                Child(go, button);
            // Logout is a UIButton; the withdraw and inquiry sections start hidden with one child
            // each.
            settings.obj_logout_button_ = Child<UIButton>(go, "logout");
            settings.obj_band_withdraw_ = Child(go, "withdraw");
            Child(settings.obj_band_withdraw_, "leave_game");
            settings.obj_band_withdraw_.SetActive(false);
            settings.obj_inquiry_ = Child(go, "inquiry");
            Child(settings.obj_inquiry_, "button_close_inquiry");
            settings.obj_inquiry_.SetActive(false);
        }, typeof(Settings_GUI), typeof(GameSetting_GUI));
        // The lambda's returned GameObject is discarded, since the build step is an Action.
        Prefab("ui_extend_ticket", go => Child(go, "button_extend"), typeof(ExtendTicket_GUI));
        Prefab("ui_connect_facebook", null, typeof(ConeectBand_GUI));
        Prefab("facebook/ui_facebook_friends", go =>
        {
            // The panel the lobby names Panel-SocialCenter: the Facebook friends and the Band social centre.
            SocialCenter_GUI social = go.GetComponent<SocialCenter_GUI>();
            social.pref_band_ = Child<Band_SC_GUI>(go, "pref_band").gameObject;
            social.obj_prev_button_ = Sprite(go, "prev_button", "left_button_disable");
            social.obj_next_button_ = Sprite(go, "next_button", "right_button_disable");
            // Eight hidden member entries. Child names carry the entry's index, so member_3 holds
            // gift_3, ticket_3 and invite_3.
            social.objs_members_ = Enumerable.Range(0, 8).Select(i =>
            {
                Member_SC_GUI member = Child<Member_SC_GUI>(go, "member_" + i);
                member.obj_app_member_ = Child(member.gameObject, "app_member");
                member.obj_send_gift_ = Child(member.obj_app_member_, "gift_" + i);
                member.obj_send_ticket_ = Child(member.obj_app_member_, "ticket_" + i);
                member.obj_user_level_ = Child<UILabel>(member.obj_app_member_, "level");
                member.obj_is_online_ = Child(member.obj_app_member_, "online");
                member.obj_not_app_member_ = Child(member.gameObject, "not_app_member");
                member.obj_button_invite_ = Sprite(member.obj_not_app_member_, "invite_" + i, "button_invite");
                member.gameObject.SetActive(false);
                return member;
            }).ToArray();
        }, typeof(FBUserListSetting), typeof(SocialCenter_GUI));
        Prefab("ui_enter_tournament_room", go =>
        {
            // The entry button, and the lock label that shows below the tournament's level.
            WidgetObject_GUI entry = go.GetComponent<WidgetObject_GUI>();
            // Both buttons message the prefab's own root; the lock label starts hidden.
            entry.obj_enter_button_ = Button(go, "obj_enter_button_", "button_enter_blackout", go, "OnEnterTournamentLobby");
            entry.obj_enter_button_label_ = Child<UILabel>(go, "obj_enter_button_label_").gameObject;
            entry.obj_enter_button_label_.SetActive(false);
            Button(go, "button_close", "button_close", go, "OnClose");
        }, typeof(WidgetObject_GUI));
        Prefab("ui_lock_open_new_map", null, typeof(BoneAnimation));
        // Six alert prefabs share the same component and layout: an object with AlertInLobby_GUI.
        foreach (string alert in new[] { "ui_alert_message_center", "ui_alert_outofMoney", "ui_complete_buyitem", "ui_complete_coupon", "ui_need_coin_or_ticket", "ui_complete_invite" })
            Prefab(alert, null, typeof(AlertInLobby_GUI));
        Prefab("ui_alert_buy_item", go =>
        {
            Button(go, "button_ok", "button_ok", go, "OnOkay");
            Button(go, "button_close", "button_close", go, "OnClose");
        }, typeof(AlertBuyItem));
        // Disconnect and logout use the same component; only the logout prefab sets is_logout to
        // true.
        Prefab("ui_alert_disconnect", go => Child(go, "button_ok"), typeof(AlertDisconnectOrLogout_GUI));
        Prefab("ui_alert_logout", go =>
        {
            go.GetComponent<AlertDisconnectOrLogout_GUI>().is_logout = true;
            Child(go, "button_ok");
        }, typeof(AlertDisconnectOrLogout_GUI));
        Prefab("ui_credit", go =>
        {
            Sprite(go, "maker_1", "maker_1");
            Sprite(go, "maker_2", "maker_2");
        }, typeof(Developers_GUI));
        Prefab("ui_register_coupon", go =>
        {
            // Four coupon inputs, input_0 to input_3.
            go.GetComponent<RegisterCoupon_GUI>().objs_input_coupon_ = Children<UIInput>(go, "input_", 4);
            Child(go, "button_ok");
        }, typeof(RegisterCoupon_GUI));
        Prefab("ui_game_gift_shop", go =>
        {
            // Both tabs are plain children named as in the item shop.
            go.GetComponent<GiftShop_GUI>().obj_coin_tab_ = Child(go, "4.coin_tab");
            go.GetComponent<GiftShop_GUI>().obj_ticket_tab_ = Child(go, "5.ticket_tab");
        }, typeof(GiftShop_GUI));
        // The invite dialog carries its component and a UISprite on the root itself.
        Prefab("ui_social_invite_dialog", null, typeof(InviteDialog_GUI), typeof(UISprite));
        Prefab("start_item_effect", null, typeof(BoneAnimation));
        // Not loaded by the scripts: the room's inspector points at it (RoomUIManager_GUI.pref_daub_effect_).
        Prefab("daub_effect", null, typeof(DaubEffect_GUI));
        // Sixteen cell effect prefabs under celleffects/, each with the same three components:
        // CellEffect, BoneAnimation and SkinnedMeshRenderer.
        foreach (string effect in new[] { "", "highlight", "daub", "random_ball", "fix_ball", "bomb_a", "bomb_p", "bomb_x", "insert_bomb_a", "insert_bomb_p", "insert_bomb_x", "insert_coin", "insert_xp", "insert_instant", "daub_coin_double", "daub_xp_double" })
            Prefab("celleffects/" + effect, null, typeof(CellEffect), typeof(BoneAnimation), typeof(SkinnedMeshRenderer));
    }
}
