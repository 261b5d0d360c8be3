using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using gamedef;

/// <summary>
/// Task screen: the daily-activity and achievement tabs, each with its reward chests.
/// </summary>
public class TaskController : MonoBehaviour {
	public enum TaskState
	{
		DailyTask,
		Achievement,
	}

	public static event Action<TaskState> ChangeTaskState;

	public static void DispatchChangeTaskState(TaskState state)
	{
		if (null != ChangeTaskState)
		{
			ChangeTaskState(state);
		}
	}

	Transform rewards;

	void Awake()
	{
		rewards = UITools.RecursiveSearch(transform, "Rewards");
		PointerEvent.Get(UITools.RecursiveSearch(transform, "DailyTab").gameObject).clickCall = go => ShowTab(TaskState.DailyTask);
		PointerEvent.Get(UITools.RecursiveSearch(transform, "AchievementTab").gameObject).clickCall = go => ShowTab(TaskState.Achievement);
		PointerEvent.Get(UITools.RecursiveSearch(transform, "Back").gameObject).clickCall = go => UIManager.Instance.CloseUI();
	}

	void Start()
	{
		ShowTab(TaskState.DailyTask);
	}

	/// <summary>
	/// One chest per reward row of the tab, copied from the first; spare chests are hidden.
	/// The chests are shared by both tabs and RewardChild colours the icon only on the achievement
	/// tab, so each icon starts white again.
	/// </summary>
	void ShowTab(TaskState state)
	{
		List<DailyTaskDefine> list = DailyTaskConfigHelper.Instance.GetDailyRewardList(state == TaskState.DailyTask ? RewardType.Activity : RewardType.Achievement);
		for (int i = 0; i < list.Count; i++)
		{
			Transform chest = UITools.GetChildInstantiate(i, rewards);
			chest.gameObject.name = i.ToString();
			UITools.AddChild(chest.gameObject, rewards);
			chest.gameObject.SetActive(true);
			UITools.RecursiveSearch(chest, "Icon").GetComponent<Image>().color = Color.white;
			chest.GetComponent<RewardChild>().Show(list[i], state);
		}
		for (int i = list.Count; i < rewards.childCount; i++)
		{
			rewards.GetChild(i).gameObject.SetActive(false);
		}
		DispatchChangeTaskState(state);
	}
}
