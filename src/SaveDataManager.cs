using UnityEngine;

public enum DailyTaskState
{
	Claimed = 1,
}

/// <summary>
/// The player's saved data, kept in PlayerPrefs.
/// </summary>
public class SaveDataManager : BaseSingleton<SaveDataManager> {
	public class ItemData
	{
		public uint itemId;
		public int itemCount;

		public ItemData(uint itemId, int itemCount)
		{
			this.itemId = itemId;
			this.itemCount = itemCount;
		}
	}

	public class DailyData
	{
		public uint id;
		public int claim;

		public DailyData(uint id, DailyTaskState state)
		{
			this.id = id;
			claim = (int)state;
		}
	}

	public class MechaData
	{
		public uint id;
		public int star;

		public MechaData(uint id, int star)
		{
			this.id = id;
			this.star = star;
		}
	}

	/// <summary>
	/// int or string; a missing key gives 0 or "".
	/// </summary>
	public T Get<T>(string key)
	{
		if (typeof(T) == typeof(int))
		{
			return (T)(object)PlayerPrefs.GetInt(key);
		}
		return (T)(object)PlayerPrefs.GetString(key);
	}

	public void Save<T>(T value, string key)
	{
		if (value is int)
		{
			PlayerPrefs.SetInt(key, (int)(object)value);
		}
		else
		{
			PlayerPrefs.SetString(key, value.ToString());
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The box keys 30001 and 30002 are kept where RaffleBoxManager.CheckState looks for them.
	/// </summary>
	string ItemKey(uint id)
	{
		switch (id)
		{
			case 30001:
				return "Freekey";
			case 30002:
				return "Mechakey";
			default:
				return "Item" + id;
		}
	}

	/// <summary>
	/// Adds data.itemCount to what is held: -1 spends one, 0 only makes the record.
	/// </summary>
	public void SaveItemData(ItemData data)
	{
		Save<int>(GetItemData(data.itemId).itemCount + data.itemCount, ItemKey(data.itemId));
	}

	public ItemData GetItemData(uint id)
	{
		return new ItemData(id, Get<int>(ItemKey(id)));
	}

	public void SaveDailyData(DailyData data)
	{
		Save<int>(data.claim, "Daily" + data.id);
	}

	/// <summary>
	/// Null when the reward has no record.
	/// </summary>
	public DailyData GetDailyData(uint id)
	{
		if (!PlayerPrefs.HasKey("Daily" + id))
		{
			return null;
		}
		return new DailyData(id, (DailyTaskState)Get<int>("Daily" + id));
	}

	/// <summary>
	/// Records the mecha as owned, with its star.
	/// </summary>
	public void SaveMechaData(MechaData data)
	{
		Save<int>(data.star, "Mecha" + data.id);
	}
}
