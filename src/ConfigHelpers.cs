using System.Collections.Generic;
using gamedef;

/// <summary>
/// Row lookups by ID in the config tables; null when no row has the ID.
/// </summary>
public class SignConfigHelper : BaseSingleton<SignConfigHelper> {
	public SignDefine Get(uint id)
	{
		return ConfigLoader.Config.Sign.Property.Find(def => def.ID == id);
	}
}

public class ItemConfigHelper : BaseSingleton<ItemConfigHelper> {
	public ItemDefine Get(uint id)
	{
		return ConfigLoader.Config.Item.Property.Find(def => def.ID == id);
	}
}

public class PropConfigHelper : BaseSingleton<PropConfigHelper> {
	public PropDefine Get(uint id)
	{
		return ConfigLoader.Config.Prop.Property.Find(def => def.ID == id);
	}
}

public class MechaConfigHelper : BaseSingleton<MechaConfigHelper> {
	public MechaDefine Get(uint id)
	{
		return ConfigLoader.Config.Mecha.Property.Find(def => def.ID == id);
	}
}

public class SkillConfigHelper : BaseSingleton<SkillConfigHelper> {
	public SkillDefine Get(uint id)
	{
		return ConfigLoader.Config.Skill.Property.Find(def => def.ID == id);
	}
}

/// <summary>
/// The kinds of reward chest; each kind's number is the MissionType of its DailyTask rows.
/// </summary>
public enum RewardType
{
	Activity,
	Achievement,
}

public class DailyTaskConfigHelper : BaseSingleton<DailyTaskConfigHelper> {
	/// <summary>
	/// The chest rows of one kind, in table order.
	/// </summary>
	public List<DailyTaskDefine> GetDailyRewardList(RewardType type)
	{
		return ConfigLoader.Config.DailyTask.Property.FindAll(def => def.MissionType == (uint)type);
	}
}
