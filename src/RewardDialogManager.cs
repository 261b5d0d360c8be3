using System;
using UnityEngine;
using UnityEngine.UI;
using gamedef;

public enum RewardState
{
	CannotGet,
	CanGet,
	Claimed,
}

/// <summary>
/// Reward dialog: lists the rewards ("id/count|id/count") and their state. OK on a claimable reward
/// credits it (a sign-in reward is credited by SignController) and calls okCall; OK always closes.
/// </summary>
public class RewardDialogManager : MonoBehaviour, IUIArgs {
	public enum RewardType
	{
		Activity,
		Box,
		Sign,
	}

	public Action okCall;
	RewardType type;
	RewardState state;
	string rewards;

	void Awake()
	{
		PointerEvent.Get(UITools.RecursiveSearch(transform, "OK").gameObject).clickCall = OnClickOK;
	}

	/// <summary>
	/// args: type, state, rewards; the free box adds a fourth (false), which is not read.
	/// </summary>
	public void SetArgs(object[] args)
	{
		type = (RewardType)args[0];
		state = (RewardState)args[1];
		rewards = (string)args[2];
		Transform grid = UITools.RecursiveSearch(transform, "Grid");
		string[] entries = rewards.Split('|');
		for (int i = 0; i < entries.Length; i++)
		{
			string[] parts = entries[i].Split('/');
			Transform cell = UITools.GetChildInstantiate(i, grid);
			cell.gameObject.name = i.ToString();
			UITools.AddChild(cell.gameObject, grid);
			UITools.RecursiveSearch(cell, "Name").GetComponent<Text>().text = GetName(uint.Parse(parts[0]));
			UITools.RecursiveSearch(cell, "Count").GetComponent<Text>().text = parts[1];
		}
		UITools.RecursiveSearch(transform, "State").GetComponent<Text>().text = state.ToString();
	}

	/// <summary>
	/// The reward's name from the item, prop, mecha or skill table.
	/// </summary>
	string GetName(uint id)
	{
		ItemDefine itemDef = ItemConfigHelper.Instance.Get(id);
		if (itemDef != null)
		{
			return itemDef.Name;
		}
		PropDefine propDef = PropConfigHelper.Instance.Get(id);
		if (propDef != null)
		{
			return propDef.Name;
		}
		MechaDefine mechaDef = MechaConfigHelper.Instance.Get(id);
		if (mechaDef != null)
		{
			return mechaDef.Name;
		}
		SkillDefine skillDef = SkillConfigHelper.Instance.Get(id);
		return skillDef != null ? skillDef.Name : id.ToString();
	}

	void OnClickOK(GameObject go)
	{
		if (state == RewardState.CanGet)
		{
			if (type != RewardType.Sign)
			{
				foreach (string entry in rewards.Split('|'))
				{
					string[] parts = entry.Split('/');
					SaveDataManager.Instance.SaveItemData(new SaveDataManager.ItemData(uint.Parse(parts[0]), int.Parse(parts[1])));
				}
			}
			if (okCall != null)
			{
				okCall();
			}
		}
		UIManager.Instance.CloseUI();
	}
}
