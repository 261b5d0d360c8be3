/*
 * Keeps an activity label and progress slider in step with the task tab being shown. On each
 * TaskController.ChangeTaskState event while the panel is enabled, it reads the saved activity
 * total for daily tasks or for achievements. It then shows that total against a target taken from
 * the matching reward list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using gamedef;

public class ActivityManager : MonoBehaviour {
	Text desc;
	Slider bar;
	void Awake()
	{
		desc = UITools.RecursiveSearch(transform, "Desc").GetComponent<Text>();
		bar = UITools.RecursiveSearch(transform, "Bar").GetComponent<Slider>();
	}

	/// <summary>
	/// Paired with OnDisable so the handler is registered only while the panel is active.
	/// </summary>
	void OnEnable()
	{
		TaskController.ChangeTaskState += ShowActivityChange;
	}

	void OnDisable()
	{
		TaskController.ChangeTaskState -= ShowActivityChange;
	}


	
	void ShowActivityChange(TaskController.TaskState state)
	{
		switch (state)
		{
			case TaskController.TaskState.DailyTask:
				DailyActivity();
				break;
			case TaskController.TaskState.Achievement:
				AchievementActivity();
				break;
		}
	}

	void DailyActivity()
	{
		List<DailyTaskDefine> list = DailyTaskConfigHelper.Instance.GetDailyRewardList(RewardType.Activity);
		int val = SaveDataManager.Instance.Get<int>("DailyActivity");
		// The target is the last entry's TargetValue, so an empty list makes list[list.Count - 1]
		// throw.
		desc.text = string.Format("<size=30>{0}/</size><size=25>{1}</size>", val, list[list.Count - 1].TargetValue);
		bar.value = (float)val / list[list.Count - 1].TargetValue;
	}


	void AchievementActivity()
	{
		List<DailyTaskDefine> list = DailyTaskConfigHelper.Instance.GetDailyRewardList(RewardType.Achievement);
		int val = SaveDataManager.Instance.Get<int>("AchievementActivity");
		desc.gameObject.SetActive(true);
		int target = 0;
		// Picks the first reward with no save record or with claim 0. For example, targets 10, 30
		// and 60 with only the first claimed give a target of 30; if all three are claimed, the
		// last target, 60, is used.
		for (int i = 0; i < list.Count; i++)
		{
			SaveDataManager.DailyData data = SaveDataManager.Instance.GetDailyData(list[i].ID);
			if (data == null || data.claim == 0)
			{
				target = list[i].TargetValue;
				break;
			}
		}
		if (target == 0)
		{
			target = list[list.Count - 1].TargetValue;
		}
		desc.text = string.Format("<size=30>{0}/</size><size=25>{1}</size>", val, target);
		bar.value = (float)val / target;
	}
}
