/*
 * Tests of the item shop opened from the lobby. Most of them run the game in its own process
 * through Servers.Start and typed commands. One runs the engine inside the test process, which
 * lets the test tell the billing stub to take payment and then step frames itself. Count and
 * Settle read the game server's received list under the accounts lock. Settle waits for two more
 * heartbeats, so a test can also check that a request was never sent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using packet;
using UnityEngine;
using Xunit;

/// <summary>The item shop opened from the lobby: store packs, an offer by its number, bone packs.</summary>
public class ShopTests
{
    const string Shop = "ui_game_item_shop(Clone)";

    static int Count(Servers servers, ePacketType type)
    {
        lock (servers.Game.accounts) return servers.Game.received.Count(t => t == type);
    }

    /// <summary>Waits for two more heartbeats: whatever the game sent before them has arrived.</summary>
    static void Settle(Servers servers)
    {
        // The target counts from the current total, so only heartbeats sent after the call end the
        // wait.
        int beats = Count(servers, ePacketType.BINGO_PACKET_GAME_HEART_BEAT_CHECK) + 2;
        Stopwatch clock = Stopwatch.StartNew();
        while (Count(servers, ePacketType.BINGO_PACKET_GAME_HEART_BEAT_CHECK) < beats)
        {
            Assert.True(clock.Elapsed.TotalSeconds < 30, "no heartbeat");
            Thread.Sleep(100);
        }
    }

    [Fact]
    public void StorePacksOpenFromTheLobbyAndTheStoreDoesNotPay()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_ticket_label_ \"10\"", "Panel-TopInfo");
                game.Type("tap obj_top_info_ticket_ LobbyController OnOpenItemShop_Tickets");
                // The tickets entry opens on the ticket tab with its packs; switching to the coin
                // tab removes them from the shop.
                Assert.Contains("buy_ticket_100", game.WaitFor("5.ticket_tab [itemshop_tab_ticket2]", Shop));
                game.Type("tap 4.coin_tab " + Shop + " OnClcikTab");
                Assert.DoesNotContain("buy_ticket_100", game.WaitFor("4.coin_tab [itemshop_tab_coins2]", Shop));
                game.Type("tap buy_coin_800 " + Shop + " OnBuyRealMoneyItem");
                // The billing stub logs an unpaid purchase, and the game must not credit it.
                game.WaitFor("[billing] purchase fshop_coin_800: not paid");
                // Settling first means a BUY_INGAME_ITEM sent after the failed purchase would
                // already be counted, so its absence here shows it was never sent.
                Settle(servers);
                Assert.Contains("obj_money_label_ \"5,000\"", game.Show("Panel-TopInfo"));
                lock (servers.Game.accounts)
                {
                    Assert.DoesNotContain(ePacketType.BINGO_PACKET_BUY_INGAME_ITEM, servers.Game.received);
                    Assert.Equal(5000u, a.coin);
                }
            }
        }
    }

    /// <summary>
    /// The game runs in this process, as the Player runs it, so that this test's own call can have
    /// the store take payment.
    /// </summary>
    [Fact]
    public void APaidStorePackIsReportedWithItsReceiptAndCredited()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            // These variables point the in-process game at the fixture's game server and prefs
            // folder, and route its web requests through the fixture's web port as a proxy.
            Environment.SetEnvironmentVariable("BINGO_GAME_PORT", servers.Game.Port.ToString());
            Environment.SetEnvironmentVariable("BINGO_PREFS", servers.Prefs);
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + servers.Web.Port);
            // The tables are filled before Engine.Start, so the splash scene starts with its data
            // in place.
            Tables.Fill();
            Engine.Start("splash");
            Frames("obj_money_label_ \"5,000\"", "Panel-TopInfo");
            Engine.Send(GameObject.Find("LobbyController"), "OnOpenItemShop_Coins", null);
            Frames("4.coin_tab [itemshop_tab_coins2]", Shop);
            // The stub takes payment only for the next purchase, so this call must come right
            // before the buy.
            GoogleIAB.PayNextPurchase();
            Engine.Send(GameObject.Find(Shop), "OnBuyRealMoneyItem", GameObject.Find("buy_coin_800"));
            // The pack credits 880 coins, so 5,000 becomes 5,880.
            Frames("\"880 coins Purchase succeeded.\"");
            Frames("obj_money_label_ \"5,880\"", "Panel-TopInfo");
            lock (servers.Game.accounts)
            {
                List<ePacketType> got = servers.Game.received;
                Assert.Equal(5880u, a.coin);
                // Searches for WALLET starting from the position of BUY_INGAME_ITEM, so a positive
                // result means the wallet was fetched after the purchase was reported; for
                // example, BUY at 4 and WALLET at 6 give 6.
                Assert.True(got.IndexOf(ePacketType.BINGO_PACKET_WALLET, got.IndexOf(ePacketType.BINGO_PACKET_BUY_INGAME_ITEM)) > 0);
            }
        }
    }

    /// <summary>Runs frames until the screen (or one object on it) holds the text.</summary>
    static void Frames(string text, string obj = null)
    {
        Stopwatch clock = Stopwatch.StartNew();
        // No process runs the game loop here, so each pass steps one frame and sleeps 8 ms until
        // the text appears or 30 seconds pass.
        while (!Engine.Show(obj).Contains(text))
        {
            Assert.True(clock.Elapsed.TotalSeconds < 30, "never shown: " + text + "\n" + Engine.Show());
            Engine.Frame();
            Thread.Sleep(8);
        }
    }

    [Theory]
    [InlineData(5000u, true, "4,000", "20")]
    [InlineData(900u, false, "900", "10")]
    public void AnOfferBoughtByItsNumberRefreshesTheWallet(uint coin, bool bought, string coins, string tickets)
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            a.coin = coin;
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_ticket_label_ \"10\"", "Panel-TopInfo");
                game.Type("tap obj_top_info_ticket_ LobbyController OnOpenItemShop_Tickets");
                game.WaitFor("5.ticket_tab [itemshop_tab_ticket2]", Shop);
                game.Type("tap 1 " + Shop + " OnButtonBuyItem");
                servers.WaitFor(ePacketType.BINGO_PACKET_BUY_INGAME_ITEM);
                // The wallet label is checked only after settling, so a refresh that was sent is
                // already shown.
                Settle(servers);
                Assert.Contains("obj_money_label_ \"" + coins + "\"", game.WaitFor("obj_ticket_label_ \"" + tickets + "\"", "Panel-TopInfo"));
                Assert.Equal(bought, game.Show().Contains("obj_description_ \" Purchase succeeded.\""));
                lock (servers.Game.accounts)
                {
                    List<ePacketType> got = servers.Game.received;
                    Assert.Equal(bought, got.IndexOf(ePacketType.BINGO_PACKET_WALLET, got.IndexOf(ePacketType.BINGO_PACKET_BUY_INGAME_ITEM)) > 0);
                }
            }
        }
    }

    [Fact]
    public void BonePacksCostCoinsAndFillTheInventory()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            // 1,200 coins is too few for the super pack but enough for the power pack, which costs
            // 500 and leaves 700.
            a.coin = 1200;
            using (Game game = servers.Start())
            {
                game.WaitFor("obj_money_label_ \"1,200\"", "Panel-TopInfo");
                game.Type("tap obj_item_shop_ LobbyController OnOpenItemShop_Coins");
                game.WaitFor("4.coin_tab [itemshop_tab_coins2]", Shop);
                game.Type("tap 6.item_tab " + Shop + " OnClcikTab");
                game.Type("tap select_power " + Shop + " OnBoneItemToggle");
                Assert.Contains("obj_inventory_rare_black_", game.WaitFor("select_power [item selectbox2]", Shop));
                game.Type("tap buy_super " + Shop + " OnBuyBoneItem");
                // The out-of-money alert appears without the server being asked, because the one
                // BUY_BONE_ITEM counted below is the power pack.
                game.WaitFor("ui_alert_outofMoney(Clone)");
                game.Type("tap buy_power " + Shop + " OnBuyBoneItem");
                servers.WaitFor(ePacketType.BINGO_PACKET_BUY_BONE_ITEM);
                BoneItemType item;
                lock (servers.Game.accounts)
                {
                    Assert.Equal(1, servers.Game.received.Count(t => t == ePacketType.BINGO_PACKET_BUY_BONE_ITEM));
                    Assert.Equal(700u, a.coin);
                    // Single requires exactly one kind in the inventory; the pack gives one item
                    // whose kind is read back from the server.
                    item = a.inventory.Keys.Single();
                    Assert.Equal(1u, a.inventory[item]);
                }
                // Maps the kinds the power pack may give to the names of their inventory labels in
                // the shop.
                Dictionary<BoneItemType, string> common = new Dictionary<BoneItemType, string>
                {
                    [BoneItemType.RANDOM_ONE] = "random_ball_one", [BoneItemType.DOUBLE_COIN] = "coin_double", [BoneItemType.RANDOM_TWO] = "random_ball_two",
                };
                game.WaitFor("obj_inventory_count_" + common[item] + "_ \"1\"", Shop);
                Assert.Contains("obj_money_label_ \"700\"", game.Show("Panel-TopInfo"));
            }
        }
    }

    [Fact]
    public void ABonePackBoughtLowersTheCoinsTheShopChecksWhenItOpensAgain()
    {
        using (Servers servers = new Servers())
        {
            Account a = servers.Player();
            a.coin = 1200;
            using (Game game = servers.Start())
            {
                // Reopens the shop from the lobby on the item tab; reopening is what makes the
                // shop take its coin count again.
                Action openItems = () =>
                {
                    game.Type("tap obj_item_shop_ LobbyController OnOpenItemShop_Coins");
                    game.WaitFor("4.coin_tab [itemshop_tab_coins2]", Shop);
                    game.Type("tap 6.item_tab " + Shop + " OnClcikTab");
                };
                game.WaitFor("obj_money_label_ \"1,200\"", "Panel-TopInfo");
                openItems();
                game.Type("tap buy_power " + Shop + " OnBuyBoneItem");
                game.WaitFor("obj_money_label_ \"700\"", "Panel-TopInfo");
                game.Type("tap x " + Shop + " OnClickClose");
                openItems();
                // After the first pack leaves 700 coins, the reopened shop refuses the ultra pack
                // itself.
                game.Type("tap buy_ultra " + Shop + " OnBuyBoneItem");
                game.WaitFor("ui_alert_outofMoney(Clone)");
                // Settling ensures that a second BUY_BONE_ITEM, had one been sent, would be
                // counted before the check.
                Settle(servers);
                Assert.Equal(1, Count(servers, ePacketType.BINGO_PACKET_BUY_BONE_ITEM));
                Assert.Equal(700u, a.coin);
            }
        }
    }
}
