/*
 * Drives the raffle-box screen through PlayerPrefs keys: buying a key for gold, opening the free
 * box, running out of opens, being short of gold, the daily refresh of open counts and merging
 * drawn prizes. Each test seeds the save, opens the screen, taps by path and asserts on the saved
 * values and on the screen left on top.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaffleBoxTests : GameTest
{
	[Fact]
	public void BuyingAKeyAndOpeningTheFreeBoxCreditsThePrize()
	{
		// 150 gold covers the 100 shown as the key's price, leaving the 50 asserted after OK.
		PlayerPrefs.SetInt("Gold", 150);
		Open("RaffleBox");
		Assert.Equal("gmys", Get<Image>("Left/BackGround/Buy/OpenKey").sprite.name);
		Tap("Navgation/FreeKey");
		Assert.Equal("100", TextOf("Price"));
		Tap("OK");
		Assert.Equal(50, PlayerPrefs.GetInt("Gold"));
		// Buying stamps BuykeyTime, the time CheckTime measures the one-day refresh from.
		Assert.True(PlayerPrefs.HasKey("BuykeyTime"));
		Assert.Equal("RaffleBox", Top.name);
		Assert.Equal("1", TextOf("Navgation/FreeKey/Text"));
		Assert.Equal("5", TextOf("Navgation/FreeKey/LastFreeCount"));
		// Once a key is owned, the open-key icon switches to its other sprite.
		Assert.Equal("LJKQ", Get<Image>("Left/BackGround/Buy/OpenKey").sprite.name);

		Tap("Left/BackGround/Buy");
		Assert.Equal(0, PlayerPrefs.GetInt("Freekey"));
		// Opening spends the key and one of the five daily free opens, so 5 becomes 4.
		Assert.Equal(4, PlayerPrefs.GetInt("FreeBoxOpenCount"));
		// While the draw plays, a second tap on Buy is refused; after the reward is taken it is
		// accepted again.
		Assert.False(Engine.Tap(Top.transform.Find("Left/BackGround/Buy").gameObject));
		// Four seconds of engine time let the draw finish and the reward dialog open.
		Engine.Run(4f);
		Assert.Equal("RewardDialog", Top.name);
		Transform grid = Top.transform.Find("Grid");
		// The grid holds between one and five prize entries.
		Assert.InRange(grid.childCount, 1, 5);
		Tap("OK");
		int credited = 0;
		// The prize can land on any of these item keys, so only their sum is checked.
		foreach (string key in new[] { "Item30003", "Item30004", "Item30005", "Item20001", "Item20002" })
			credited += PlayerPrefs.GetInt(key);
		Assert.True(credited > 0);
		Assert.Equal("0", TextOf("Navgation/FreeKey/Text"));
		Assert.True(Engine.Tap(Top.transform.Find("Left/BackGround/Buy").gameObject));
	}

	[Fact]
	public void WithNoOpensLeftTheBoxShowsTheTipAndSpendsNothing()
	{
		PlayerPrefs.SetInt("Mechakey", 1);
		PlayerPrefs.SetInt("MechaBoxOpenCount", 0);
		// A BuykeyTime of now keeps the daily refresh from restoring the mecha opens before the
		// tap.
		PlayerPrefs.SetString("BuykeyTime", DateTime.Now.ToString());
		Open("RaffleBox");
		Tap("Right/BackGround/Buy");
		Assert.Equal("Tips", Top.name);
		Assert.Equal("Box", Get<Image>("Image").sprite.name);
		Assert.Equal(1, PlayerPrefs.GetInt("Mechakey"));
		Assert.Equal(0, PlayerPrefs.GetInt("MechaBoxOpenCount"));
		// Tapping the tip itself closes it and returns to the box.
		Assert.True(Engine.Tap(Top));
		Assert.Equal("RaffleBox", Top.name);
	}

	[Fact]
	public void ShortOfGoldBuysNothing()
	{
		// With 299 gold the mecha key is out of reach: nothing is spent, no key is given and no
		// BuykeyTime is stamped.
		PlayerPrefs.SetInt("Gold", 299);
		Open("RaffleBox");
		Tap("Navgation/MechaKey");
		Tap("OK");
		Assert.Equal("BuyItem", Top.name);
		Assert.Equal("金币不足", TextOf("Tip"));
		Assert.Equal(299, PlayerPrefs.GetInt("Gold"));
		Assert.Equal(0, PlayerPrefs.GetInt("Mechakey"));
		Assert.False(PlayerPrefs.HasKey("BuykeyTime"));
	}

	[Fact]
	public void CheckTimeRefreshesTheOpensOnlyAfterADay()
	{
		TimeSpan left = TimeSpan.Zero;
		// An hour ago leaves about 23 hours until refresh, reported through the first callback
		// with the counts untouched.
		PlayerPrefs.SetString("BuykeyTime", DateTime.Now.AddHours(-1).ToString());
		TimeController.Instance.CheckTime(TimeController.TimeType.BoxTime, t => left = t.timeDur, t => Assert.Fail("refreshed within the day"));
		Assert.InRange(left.TotalHours, 22.9, 23.1);
		Assert.False(PlayerPrefs.HasKey("FreeBoxOpenCount"));

		// Two days ago is past a day: the second callback gets a full day, the counts reset to 5
		// and 3, and BuykeyTime moves to now.
		PlayerPrefs.SetString("BuykeyTime", DateTime.Now.AddDays(-2).ToString());
		TimeController.Instance.CheckTime(TimeController.TimeType.BoxTime, t => Assert.Fail("not refreshed after a day"), t => left = t.timeDur);
		Assert.Equal(TimeSpan.FromDays(1), left);
		Assert.Equal(5, PlayerPrefs.GetInt("FreeBoxOpenCount"));
		Assert.Equal(3, PlayerPrefs.GetInt("MechaBoxOpenCount"));
		Assert.True(DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("BuykeyTime")) < TimeSpan.FromMinutes(1));
	}

	[Fact]
	public void ADrawnPrizeStringHoldsEachIdOnce()
	{
		Open("RaffleBox");
		RaffleBoxManager box = Top.GetComponent<RaffleBoxManager>();
		MethodInfo merge = typeof(RaffleBoxManager).GetMethod("MergeItem", BindingFlags.Instance | BindingFlags.NonPublic);
		// MergeItem is private, so reflection calls it; adding 30004 twice sums 100 and 300 into
		// one 30004/400 entry, and entries join with '|'.
		string prize = (string)merge.Invoke(box, new object[] { string.Empty, 30004u, "100" });
		prize = (string)merge.Invoke(box, new object[] { prize, 20001u, "1" });
		prize = (string)merge.Invoke(box, new object[] { prize, 30004u, "300" });
		Assert.Equal("30004/400|20001/1", prize);
	}
}
