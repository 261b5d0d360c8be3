/*
 * Runs the sign-in panel, which has six day cells built from sign config IDs 10001 to 10006 plus a
 * separate seventh-day button named OK for 10007. TimeController.CheckSignTime reports each slot's
 * SignType through a callback, which sets that slot's look and click handler. A click opens
 * RewardDialog with the slot's rewards and state, and confirming the dialog runs GetReward or
 * GetSevenReward. Those methods advance the saved SignDay and SignDate and store the rewards
 * through SaveData. HasSignRed checks slots 0 to 6 without needing the panel.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using gamedef;
using System.Collections.Generic;

public class SignController : MonoBehaviour {

	Transform grid;
	GameObject back;
	Transform ok;
	GameObject hasGet;
	GameObject sevenTag;

	void Awake()
	{
		grid = UITools.RecursiveSearch(this.transform,"Grid");
		back = UITools.RecursiveSearch(this.transform, "Back").gameObject;
		ok = UITools.RecursiveSearch(this.transform, "OK");
		hasGet = UITools.RecursiveSearch(this.transform, "HasGet").gameObject;
		// Tag is looked up under OK's parent rather than the panel root, so it is the seventh-day
		// tag and not a cell's tag.
		sevenTag = UITools.RecursiveSearch(ok.parent, "Tag").gameObject;
	}

	void Start () {
		LocalModel.Instance.SetUIToScreen(grid, 20, 0, 0);
		LocalModel.Instance.SetUIToScreen(UITools.RecursiveSearch(this.transform, "Seven"), 20, 0, 0);
		Transform panel = grid.parent;
		// Slides the grid's parent panel 1350 units along local X over 0.5 seconds, starting from
		// its current position.
		panel.DOLocalMoveX(panel.localPosition.x + 1350, 0.5f);
		InitSignBox();
		CheckSevenDay();
		PointerEvent.Get(back).clickCall = OnClickBack;
	}

	void OnClickBack(GameObject go)
	{
		UIManager.Instance.CloseUI();
	}

	void InitSignBox()
	{
		for (int i = 0; i < 6; i++)
		{
			Transform cell = UITools.GetChildInstantiate(i, grid);
			// Each cell is named by its index so that OnClickBtn can parse the name back into a
			// slot index.
			cell.gameObject.name = i.ToString();
			UITools.AddChild(cell.gameObject, grid);
			Text desc = UITools.RecursiveSearch(cell, "Desc").GetComponent<Text>();
			Text count = UITools.RecursiveSearch(cell, "Count").GetComponent<Text>();
			Image icon = UITools.RecursiveSearch(cell, "Icon").GetComponent<Image>();
			Text day = UITools.RecursiveSearch(cell, "Day").GetComponent<Text>();
			SignDefine def = SignConfigHelper.Instance.Get((uint)(10001 + i));
			string[] rewardIds = def.RewardIDs.Split('/');
			string[] rewardCounts = def.RewardCounts.Split('/');
			// The name comes from the first table that holds the first reward ID, checked in the
			// order item, prop, mecha, then skill. If no table holds it, the label is only the
			// fixed prefix followed by the first count.
			string label = "获得";
			ItemDefine itemDef = ItemConfigHelper.Instance.Get(uint.Parse(rewardIds[0]));
			if (itemDef != null)
			{
				label += itemDef.Name;
			}
			else
			{
				PropDefine propDef = PropConfigHelper.Instance.Get(uint.Parse(rewardIds[0]));
				if (propDef != null)
				{
					label += propDef.Name;
				}
				else
				{
					MechaDefine mechaDef = MechaConfigHelper.Instance.Get(uint.Parse(rewardIds[0]));
					if (mechaDef != null)
					{
						label += mechaDef.Name;
					}
					else
					{
						SkillDefine skillDef = SkillConfigHelper.Instance.Get(uint.Parse(rewardIds[0]));
						if (skillDef != null)
						{
							label += skillDef.Name;
						}
					}
				}
			}
			label += rewardCounts[0];
			desc.text = label;
			day.text = def.DayName;
			count.text = rewardCounts[0];
			icon.sprite = GetSprite(def.Icon);
			icon.SetNativeSize();

			// The state callback captures this iteration's cell, so each cell gets its own state.
			TimeController.Instance.CheckSignTime(i, (SignType p) =>
			{
				CheckSign(cell, p);
			});
		}
	}

	void CheckSign(Transform item, SignType signEnum)
	{
		// The click handler is reassigned each time a state arrives. The icon is reset to white
		// first, so a gray left by HasSign on an earlier pass is cleared before the new state is
		// drawn.
		PointerEvent.Get(item.gameObject).clickCall = OnClickBtn;
		Image icon = UITools.RecursiveSearch(item, "Icon").GetComponent<Image>();
		icon.color = Color.white;
		switch (signEnum)
		{
			case SignType.NoSign:
				ShowNoSign(item);
				break;
			case SignType.CanSign:
				ShowSign(item);
				break;
			case SignType.HasSign:
				ShowTag(item);
				break;
			case SignType.None:
				break;
		}
	}

	/// <summary>
	/// The three Show methods set Get, Desc and Tag. Claimed shows Desc and Tag with a gray icon,
	/// claimable shows only Get, and not yet available shows only Desc.
	/// </summary>
	void ShowTag(Transform trans)
	{
		GameObject Get = UITools.RecursiveSearch(trans, "Get").gameObject;
		GameObject Desc = UITools.RecursiveSearch(trans, "Desc").gameObject;
		GameObject Tag = UITools.RecursiveSearch(trans, "Tag").gameObject;
		Image icon = UITools.RecursiveSearch(trans, "Icon").GetComponent<Image>();
		icon.color = Color.gray;
		Get.SetActive(false);
		Desc.SetActive(true);
		Tag.SetActive(true);
	}

	void ShowSign(Transform trans)
	{
		GameObject Get = UITools.RecursiveSearch(trans, "Get").gameObject;
		GameObject Desc = UITools.RecursiveSearch(trans, "Desc").gameObject;
		GameObject Tag = UITools.RecursiveSearch(trans, "Tag").gameObject;
		Get.SetActive(true);
		Desc.SetActive(false);
		Tag.SetActive(false);
	}

	void GetReward(GameObject go)
	{
		// The reward follows the saved counter, not the clicked cell: a stored SignDay of 2
		// becomes 3 and grants config 10003, while a counter above 7 grants nothing.
		int day = SaveDataManager.Instance.Get<int>("SignDay");
		if (day > 7)
			return;
		day += 1;
		SaveDataManager.Instance.Save<int>(day, "SignDay");
		SaveDataManager.Instance.Save<string>(System.DateTime.Now.ToString(), "SignDate");
		SignDefine def = SignConfigHelper.Instance.Get((uint)(10000 + day));
		SaveData(def);
		ShowTag(go.transform);
		Transform tag = UITools.RecursiveSearch(go.transform, "Tag");
		// The tag starts at double size and shrinks back to scale 1 over 0.3 seconds.
		tag.localScale *= 2;
		tag.DOScale(1, 0.3f).SetAutoKill(true);
	}

	void GetSevenReward(GameObject go)
	{
		// The seventh-day reward sets the counter straight to 7 instead of adding one, then
		// redraws the OK button through CheckSevenDay.
		SaveDataManager.Instance.Save<int>(7, "SignDay");
		SaveDataManager.Instance.Save<string>(System.DateTime.Now.ToString(), "SignDate");
		SignDefine def = SignConfigHelper.Instance.Get(10007);
		SaveData(def);
		CheckSevenDay();
	}

	void ShowNoSign(Transform trans)
	{
		GameObject Get = UITools.RecursiveSearch(trans, "Get").gameObject;
		GameObject Desc = UITools.RecursiveSearch(trans, "Desc").gameObject;
		GameObject Tag = UITools.RecursiveSearch(trans, "Tag").gameObject;
		Get.SetActive(false);
		Desc.SetActive(true);
		Tag.SetActive(false);
	}

	void CheckSevenDay()
	{
		TimeController.Instance.CheckSignTime(6, (SignType p) =>
		{
			SevenDayEvent(p);
		});
	}

	void SevenDayEvent(SignType sign)
	{
		PointerEvent.Get(ok.gameObject).clickCall = OnClickBtn;
		// NoSign, CanSign and None all show the same active, white OK button; only HasSign hides
		// it and shows hasGet and the tag.
		switch (sign)
		{
			case SignType.NoSign:
				ok.gameObject.SetActive(true);
				ok.GetComponent<Image>().color = Color.white;
				ok.GetChild(0).GetComponent<Image>().color = Color.white;
				hasGet.SetActive(false);
				sevenTag.SetActive(false);
				break;
			case SignType.CanSign:
				ok.gameObject.SetActive(true);
				ok.GetComponent<Image>().color = Color.white;
				ok.GetChild(0).GetComponent<Image>().color = Color.white;
				hasGet.SetActive(false);
				sevenTag.SetActive(false);
				break;
			case SignType.HasSign:
				ok.gameObject.SetActive(false);
				hasGet.SetActive(true);
				sevenTag.SetActive(true);
				break;
			case SignType.None:
				ok.gameObject.SetActive(true);
				ok.GetComponent<Image>().color = Color.white;
				ok.GetChild(0).GetComponent<Image>().color = Color.white;
				hasGet.SetActive(false);
				sevenTag.SetActive(false);
				break;
		}
	}
	void OnClickBtn(GameObject go)
	{
		// OK maps to slot 6, so its config ID is 10001 + 6 = 10007. Any other name must be the
		// cell index set in InitSignBox, or int.Parse throws.
		int index = 0;
		RewardState rewardState = RewardState.CannotGet;
		if (go.name == "OK")
		{
			index = 6;
		}
		else
			index = int.Parse(go.name);
		AudioManager.Instance.PlaySound(AudioManager.Type.OpenBox);
		// The dialog gets whatever rewardState holds once CheckSignTime returns. It starts as
		// CannotGet, and a None result leaves it there.
		TimeController.Instance.CheckSignTime(index, (SignType p) =>
		{
			switch (p)
			{
				case SignType.CanSign:
					rewardState = RewardState.CanGet;
					break;
				case SignType.HasSign:
					rewardState = RewardState.Claimed;
					break;
				case SignType.NoSign:
					rewardState = RewardState.CannotGet;
					break;
			}
		});
		SignDefine def = SignConfigHelper.Instance.Get((uint)(10001 + index));
		string[] rewardIds = def.RewardIDs.Split('/');
		string[] rewardCounts = def.RewardCounts.Split('/');
		string rewards = string.Empty;
		// Builds "id/count|id/count"; RewardCounts needs at least as many entries as RewardIDs or
		// rewardCounts[i] throws.
		for (int i = 0; i < rewardIds.Length; i++)
		{
			if (i != 0)
				rewards += '|';
			rewards += rewardIds[i] + "/" + rewardCounts[i];
		}
		UIManager.Instance.OpenUI("RewardDialog", new object[] { RewardDialogManager.RewardType.Sign, rewardState, rewards }, false, false);
		RewardDialogManager dialog = UIManager.Instance.GetCurrentUI().GetComponent<RewardDialogManager>();
		// The confirm action passes go along so that GetReward can redraw that cell's tag.
		dialog.okCall = () =>
		{
			if (go.name == "OK")
				GetSevenReward(go);
			else
				GetReward(go);
		};
	}

	public List<Sprite> icon;
	/// <summary>
	/// Searches the sprites in order by name; a missing name returns null, which leaves the cell's
	/// icon without a sprite.
	/// </summary>
	Sprite GetSprite(string spriteName)
	{
		for (int i = 0; i < icon.Count; i++)
		{
			if (icon[i].name == spriteName)
			{
				return icon[i];
			}
		}
		return null;
	}

	void SaveData(SignDefine def)
	{
		string[] ids = def.RewardIDs.Split('/');
		string[] counts = def.RewardCounts.Split('/');
		// An empty RewardIDs splits into one empty string, so this guard skips saving when there
		// is no first ID.
		if (ids.Length >= 1 && !string.IsNullOrEmpty(ids[0]))
		{
			for (int i = 0; i < ids.Length; i++)
			{
				ItemDefine itemDef = ItemConfigHelper.Instance.Get(uint.Parse(ids[i]));

				if (itemDef != null || PropConfigHelper.Instance.Get(uint.Parse(ids[i])) != null || SkillConfigHelper.Instance.Get(uint.Parse(ids[i])) != null) //道具数量增加  //保存数据
				{
					// Items, props and skills are counted as held, as the other rewards are; mechas are
					// recorded as owned below, and IDs in no table are ignored.
					SaveDataManager.Instance.SaveItemData(new SaveDataManager.ItemData(uint.Parse(ids[i]), int.Parse(counts[i])));
				}
				else
				{
					MechaDefine mechaDefine = MechaConfigHelper.Instance.Get(uint.Parse(ids[i]));
					if (mechaDefine != null)
					{
						// A mecha is stored with its DefaultStar, and its count entry is not read.
						SaveDataManager.Instance.SaveMechaData(new SaveDataManager.MechaData(uint.Parse(ids[i]), mechaDefine.DefaultStar)); //保存数据
					}
				}
			}
		}
	}

	public static bool HasSignRed()
	{
		for (int i = 0; i < 7; i++)
		{
			bool isSign = false;
			// isSign is read right after CheckSignTime returns, so only a callback that has run by
			// then counts. The first claimable slot of the seven ends the scan.
			TimeController.Instance.CheckSignTime(i, (SignType p) =>
			{
				if (p == SignType.CanSign)
				{
					isSign = true;
				}
			});
			if (isSign)
				return true;
		}
		return false;
	}
	public enum SignType
	{
		NoSign,  //不能签到
		CanSign, //能签到还没有签
		HasSign, //已经签到了
		None,    //区域外
	}
}
