/*
 * Exercises the seven-day sign-in screen through the SignDay and SignDate keys. With SignDay n and
 * a SignDate before today, grid entries below n are claimed and entry n is claimable. Tests claim
 * through the confirm dialog and check the credited item keys, the states CheckSignTime reports
 * and the seventh-day mecha reward.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SignTests : GameTest
{
	static void SaveSign(int day, string date)
	{
		PlayerPrefs.SetInt("SignDay", day);
		PlayerPrefs.SetString("SignDate", date);
	}

	[Fact]
	public void ClaimingTodaysDayThroughTheDialogSavesIt()
	{
		// Two days claimed as of yesterday: entry 1 shows its claimed tag, entry 2 its claim mark,
		// and the red dot is on.
		SaveSign(2, Yesterday);
		Open("Sign");
		Assert.True(Get<Transform>("Panel/Grid/1/Tag").gameObject.activeSelf);
		Assert.True(Get<Transform>("Panel/Grid/2/Get").gameObject.activeSelf);
		Assert.Equal("第三天", TextOf("Panel/Grid/2/Day"));
		Assert.True(SignController.HasSignRed());

		Tap("Panel/Grid/2");
		Assert.Equal("CanGet", TextOf("State"));
		Tap("OK");

		Assert.Equal("Sign", Top.name);
		// Claiming advances SignDay to 3, stamps today's date and credits that day's rewards, here
		// a free key and 200 of item 30004.
		Assert.Equal(3, PlayerPrefs.GetInt("SignDay"));
		Assert.Equal(DateTime.Today, DateTime.Parse(PlayerPrefs.GetString("SignDate")).Date);
		Assert.Equal(1, PlayerPrefs.GetInt("Freekey"));
		Assert.Equal(200, PlayerPrefs.GetInt("Item30004"));
		Assert.True(Get<Transform>("Panel/Grid/2/Tag").gameObject.activeSelf);
		Assert.False(SignController.HasSignRed());
	}

	[Fact]
	public void PropAndSkillDaysCreditWhatTheyShow()
	{
		SaveSign(3, Yesterday);
		Open("Sign");
		// Claiming entry 3 credits prop 20001 and entry 5 credits skill 60001.
		Assert.Equal("获得护盾1", TextOf("Panel/Grid/3/Desc"));
		Tap("Panel/Grid/3");
		Tap("OK");
		Assert.Equal(1, PlayerPrefs.GetInt("Item20001"));
		// Resetting the save to five days as of yesterday makes entry 5 claimable on the screen
		// already open.
		SaveSign(5, Yesterday);
		Tap("Panel/Grid/5");
		Tap("OK");
		Assert.Equal(1, PlayerPrefs.GetInt("Item60001"));
	}

	[Fact]
	public void CheckSignTimeTellsClaimedClaimableAndLockedDays()
	{
		List<SignController.SignType> states = new List<SignController.SignType>();
		SaveSign(2, Yesterday);
		// Indices below SignDay report HasSign, SignDay itself reports CanSign while SignDate is
		// before today, and later indices report NoSign.
		for (int day = 1; day <= 3; day++)
			TimeController.Instance.CheckSignTime(day, p => states.Add(p));
		// With SignDate set to today the same index reports NoSign, and index 7 reports None.
		SaveSign(2, DateTime.Now.ToString());
		TimeController.Instance.CheckSignTime(2, p => states.Add(p));
		TimeController.Instance.CheckSignTime(7, p => states.Add(p));
		Assert.Equal(new[] { SignController.SignType.HasSign, SignController.SignType.CanSign, SignController.SignType.NoSign, SignController.SignType.NoSign, SignController.SignType.None }, states);
	}

	[Fact]
	public void OkOnADayThatIsNotClaimableClaimsNothing()
	{
		// With SignDate set to today entry 3 is locked, so OK closes the dialog with SignDay
		// unchanged and no reward key written.
		SaveSign(3, DateTime.Now.ToString());
		Open("Sign");
		Tap("Panel/Grid/3");
		Assert.Equal("CannotGet", TextOf("State"));
		Tap("OK");
		Assert.Equal("Sign", Top.name);
		Assert.Equal(3, PlayerPrefs.GetInt("SignDay"));
		Assert.False(PlayerPrefs.HasKey("Item30005"));
	}

	[Fact]
	public void SeventhDayClaimGivesTheMechaAndShowsHasGet()
	{
		// Six days claimed as of yesterday: the separate Seven panel's OK claims the last day,
		// gives mecha 50001 and a mecha key, then shows HasGet in place of OK.
		SaveSign(6, Yesterday);
		Open("Sign");
		Tap("Seven/OK");
		Tap("OK");
		Assert.Equal(7, PlayerPrefs.GetInt("SignDay"));
		Assert.Equal(1, PlayerPrefs.GetInt("Mecha50001"));
		Assert.Equal(1, PlayerPrefs.GetInt("Mechakey"));
		Assert.True(Get<Transform>("Seven/HasGet").gameObject.activeSelf);
		Assert.False(Get<Transform>("Seven/OK").gameObject.activeSelf);
	}
}
