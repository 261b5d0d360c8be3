using System;
using gamedef;

public class TimeController : BaseSingleton<TimeController> {
	public enum TimeType
	{
		BoxTime,
	}

	public class TimeData
	{
		public TimeSpan timeDur;

		public TimeData(TimeSpan timeDur)
		{
			this.timeDur = timeDur;
		}
	}

	/// <summary>
	/// Calls back before returning: days before SignDay are signed, SignDay can be signed unless it
	/// was already signed today, later days cannot; None outside days 0..6.
	/// </summary>
	public void CheckSignTime(int day, Action<SignController.SignType> call)
	{
		int signDay = SaveDataManager.Instance.Get<int>("SignDay");
		string signDate = SaveDataManager.Instance.Get<string>("SignDate");
		if (day < 0 || day > 6)
		{
			call(SignController.SignType.None);
		}
		else if (day < signDay)
		{
			call(SignController.SignType.HasSign);
		}
		else if (day == signDay && (signDate == string.Empty || DateTime.Parse(signDate).Date < DateTime.Today))
		{
			call(SignController.SignType.CanSign);
		}
		else
		{
			call(SignController.SignType.NoSign);
		}
	}

	/// <summary>
	/// The box day runs from "BuykeyTime": within it, running gets the time left; after it the day
	/// is refreshed and refreshed gets a full day.
	/// </summary>
	public void CheckTime(TimeType type, Action<TimeData> running, Action<TimeData> refreshed)
	{
		TimeSpan passed = DateTime.Now - DateTime.Parse(SaveDataManager.Instance.Get<string>("BuykeyTime"));
		if (passed < TimeSpan.FromDays(1))
		{
			running(new TimeData(TimeSpan.FromDays(1) - passed));
		}
		else
		{
			RefreshTime();
			refreshed(new TimeData(TimeSpan.FromDays(1)));
		}
	}

	/// <summary>
	/// Starts a new box day: the daily opens come from the GameConfig row.
	/// </summary>
	public void RefreshTime()
	{
		GameConfigDefine def = ConfigLoader.Config.GameConfig.Property[0];
		SaveDataManager.Instance.Save<string>(DateTime.Now.ToString(), "BuykeyTime");
		SaveDataManager.Instance.Save<int>(def.FreeBoxOpenCount, "FreeBoxOpenCount");
		SaveDataManager.Instance.Save<int>(def.MechaBoxOpenCount, "MechaBoxOpenCount");
	}
}
