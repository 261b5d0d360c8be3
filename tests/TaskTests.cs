/*
 * Drives the task screen's activity chests from the DailyActivity and AchievementActivity keys and
 * the per-chest daily records in SaveDataManager. The tests cover the bar and its text, claiming a
 * reached chest, refusing unreached or claimed ones, and a panel that must stop hearing tab
 * changes once the screen closes.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TaskTests : GameTest
{
	[Fact]
	public void ClaimingAReachedDailyChestCreditsAndMarksIt()
	{
		PlayerPrefs.SetInt("DailyActivity", 45);
		Open("Task");
		Assert.Equal("<size=30>45/</size><size=25>100</size>", TextOf("Activity/Desc"));
		Assert.Equal(0.45f, Get<Slider>("Activity/Bar").value, 3);
		// The light effect shows on a claimable chest and is hidden once that chest is claimed.
		Assert.True(Get<ParticleSystem>("Rewards/0/baoxiang_light01").gameObject.activeSelf);

		Tap("Rewards/0/Icon");
		Assert.Equal("CanGet", TextOf("State"));
		Tap("OK");

		Assert.Equal("Task", Top.name);
		// Claiming records the chest's daily data with claim 1 and credits 100 of item 30004 and
		// one of item 30003.
		Assert.Equal(1, SaveDataManager.Instance.GetDailyData(70001).claim);
		Assert.Equal(100, PlayerPrefs.GetInt("Item30004"));
		Assert.Equal(1, PlayerPrefs.GetInt("Item30003"));
		Assert.False(Get<ParticleSystem>("Rewards/0/baoxiang_light01").gameObject.activeSelf);
	}

	[Fact]
	public void APanelTurnedOffAndOnStopsHearingTabsOnceClosed()
	{
		Open("Task");
		Text desc = Get<Text>("Activity/Desc");
		// The panel is turned off and on before the screen closes; after the close, dispatching a
		// tab change must not rewrite its text.
		desc.transform.parent.gameObject.SetActive(false);
		desc.transform.parent.gameObject.SetActive(true);
		UIManager.Instance.CloseUI();
		desc.text = "";
		TaskController.DispatchChangeTaskState(TaskController.TaskState.DailyTask);
		Assert.Equal("", desc.text);
	}

	[Fact]
	public void ChestsTellNotReachedAndClaimedAndClaimNothingThen()
	{
		PlayerPrefs.SetInt("DailyActivity", 45);
		// Chest 0 is saved as claimed and chest 1 is out of reach at 45, so neither tap writes a
		// record or credits items.
		SaveDataManager.Instance.SaveDailyData(new SaveDataManager.DailyData(70001, DailyTaskState.Claimed));
		Open("Task");
		Tap("Rewards/0/Icon");
		Assert.Equal("Claimed", TextOf("State"));
		Tap("OK");
		Tap("Rewards/1/Icon");
		Assert.Equal("CannotGet", TextOf("State"));
		Tap("OK");
		Assert.Equal("Task", Top.name);
		Assert.Null(SaveDataManager.Instance.GetDailyData(70002));
		Assert.Equal(0, PlayerPrefs.GetInt("Item30004"));
	}

	[Fact]
	public void TheAchievementBarMeasuresTowardTheFirstUnclaimedChest()
	{
		PlayerPrefs.SetInt("AchievementActivity", 20);
		Open("Task");
		Tap("AchievementTab");
		// 20 activity passes the first chest's 10, so that chest is claimable.
		Assert.Equal("<size=30>20/</size><size=25>10</size>", TextOf("Activity/Desc"));
		Tap("Rewards/0/Icon");
		Tap("OK");
		// With chest 0 claimed, the target moves to the next chest's 50, so the bar reads 20/50 =
		// 0.4.
		Assert.Equal("<size=30>20/</size><size=25>50</size>", TextOf("Activity/Desc"));
		Assert.Equal(0.4f, Get<Slider>("Activity/Bar").value, 3);
		// The claimed chest's icon turns gray; on the daily tab, where chest 0 is unclaimed, it is
		// white again.
		Assert.Equal(Color.gray, Get<Image>("Rewards/0/Icon").color);
		Tap("DailyTab");
		Assert.Equal(Color.white, Get<Image>("Rewards/0/Icon").color);
	}
}
