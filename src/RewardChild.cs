/*
 * Shows one activity reward box for daily tasks or achievements, using the saved activity and the
 * box's save record to decide whether it can be claimed, is already claimed or is not yet reached.
 * Show must run before a click, because OpenReward reads the dailyDef and rewardState that Show
 * sets. Confirming the dialog saves the claim, calls TaskController.DispatchChangeTaskState and
 * calls Show again to redraw the box.
 */
using UnityEngine;
using UnityEngine.UI;
using gamedef;

public class RewardChild : MonoBehaviour {
	GameObject icon;
	Text count;
	DailyTaskDefine dailyDef;
	TaskController.TaskState currentState;
	ParticleSystem effect;
	RewardState rewardState;
	void Awake()
	{
		icon = UITools.RecursiveSearch(this.transform, "Icon").gameObject;
		count = UITools.RecursiveSearch(this.transform, "Count").GetComponent<Text>();
		effect = UITools.RecursiveSearch(this.transform, "baoxiang_light01").GetComponent<ParticleSystem>();
	}

	public void Show(DailyTaskDefine def, TaskController.TaskState state)
	{
		dailyDef = def;
		currentState = state;
		int val = 0;
		switch (state)
		{
			case TaskController.TaskState.DailyTask:
				count.gameObject.SetActive(true);
				count.text = def.TargetValue.ToString();
				val = SaveDataManager.Instance.Get<int>("DailyActivity");
				break;
			case TaskController.TaskState.Achievement:
				count.gameObject.SetActive(false);
				val = SaveDataManager.Instance.Get<int>("AchievementActivity");
				icon.GetComponent<Image>().color =  Color.white;
				break;
		}
		if (currentState == TaskController.TaskState.Achievement)
		{
			icon.GetComponent<Image>().color = Color.white;
		}
		SaveDataManager.DailyData dailyData = SaveDataManager.Instance.GetDailyData(dailyDef.ID);
		// With no record, the box becomes CanGet once val reaches TargetValue (for example 40 of
		// 40). A record with claim 1 is Claimed, and any other claim value keeps CannotGet without
		// touching the effect.
		rewardState = RewardState.CannotGet;
		if (dailyData == null)
		{
			if (val >= dailyDef.TargetValue)
			{
				rewardState = RewardState.CanGet;
				effect.gameObject.SetActive(true);
				effect.Play();
			}
			else
			{
				rewardState = RewardState.CannotGet;
				effect.gameObject.SetActive(false);
			}
		}
		else if (dailyData.claim == 1)
		{
			rewardState = RewardState.Claimed;
			effect.gameObject.SetActive(false);
			if (currentState == TaskController.TaskState.Achievement)
			{
				icon.GetComponent<Image>().color = Color.gray;
			}
		}
		// ButtonScale is added only once, while clickCall is reassigned on each Show, so repeated
		// calls keep a single handler.
		if (icon.GetComponent<ButtonScale>() == null)
		{
			icon.AddComponent<ButtonScale>();
		}
		PointerEvent.Get(icon).clickCall = OpenReward;
	}

    void OpenReward(GameObject go)
    {
        // Pairs IDs and counts by position: for example, "101/102" and "5/1" give "101/5|102/1".
        string[] idArr = dailyDef.RewardIDs.Split('/');
        string[] countArr = dailyDef.RewardCount.Split('/');
        string rewards = string.Empty;
        for (int i = 0; i < idArr.Length; i++)
        {
            if (i != 0)
                rewards += "|";
            rewards += idArr[i] + "/" + countArr[i];
        }
        AudioManager.Instance.PlaySound(AudioManager.Type.OpenBox);
        UIManager.Instance.OpenUI("RewardDialog", new object[] { RewardDialogManager.RewardType.Activity, rewardState, rewards }, false, false);
        // The dialog is taken as the current UI right after OpenUI, and okCall clears itself so it
        // runs once per opening.
        RewardDialogManager dialog = UIManager.Instance.GetCurrentUI().GetComponent<RewardDialogManager>();
        dialog.okCall = () =>
        {
            SaveDataManager.Instance.SaveDailyData(new SaveDataManager.DailyData(dailyDef.ID, DailyTaskState.Claimed));
            TaskController.DispatchChangeTaskState(currentState);
            Show(dailyDef, currentState);
            dialog.okCall = null;
        };
    }
}
