/*
 * Drives a two-box raffle screen, where one box is opened with item 30001 and the other with item
 * 30002. Awake caches the child widgets, and Start slides the panels in and calls init. init sums
 * each box's draw weights from config, derives each box's KeyState and wires the click handlers.
 * Opening a box spends one key and one unit of its saved open count, then rolls one to five
 * weighted draws into an "id/count|id/count" string. A coroutine then shows the reward dialog,
 * whose OK callback re-enables the button and reruns CheckState and Refresh, which are also rerun
 * from clicks, the countdown and the static RefreshUI event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using gamedef;
using UnityEngine;
using UnityEngine.UI;

public class RaffleBoxManager : MonoBehaviour {
	public Sprite[] icon;
	GameObject backBtn;
	GameObject OpenFree;
	Image FreeOpenKeyUI;
	GameObject FreeKeyCount;
	GameObject OpenMecha;
	Image MechaOpenKeyUI;
	GameObject MechaKeyCount;
	Text timeText;
	Text lastMechaOpenCount;
	Text lastFreeOpenCount;
	/// <summary>
	/// Summed once in init from the config weight columns; each box's prop and item totals together
	/// bound that box's roll.
	/// </summary>
	int FreePropWeight, FreeItemWeight, MechaPropWeight, MechaItemWeight;
	Animator jinBox;
	Animator yinBox;
	GameObject panel;
	/// <summary>
	/// BuyKey means the box's key item is at zero or unrecorded, so the open button leads to the
	/// purchase dialog; OpenKey means at least one key is held.
	/// </summary>
	enum KeyState
	{
		OpenKey,
		BuyKey
	}

	KeyState FreeKeyState;
	KeyState MechaKeyState;

	public static event Action RefreshUI;

	/// <summary>
	/// Makes every subscribed instance rerun CheckState. Instances subscribe in Start and
	/// unsubscribe in OnDestroy, so the null check covers the case where none is subscribed.
	/// </summary>
	public static void DispatchRefreshBoxView()
	{
		if(null != RefreshUI)
		{
			RefreshUI();
		}
	}
	/// <summary>
	/// Both buttons hold a child named "OpenKey", so each is searched only beneath its own button;
	/// the count labels are likewise searched beneath their own key widget.
	/// </summary>
	void Awake()
	{
		OpenFree = transform.FindChild("Left/BackGround/Buy").gameObject;
		OpenMecha = transform.FindChild("Right/BackGround/Buy").gameObject;
		FreeOpenKeyUI = UITools.RecursiveSearch(OpenFree.transform, "OpenKey").GetComponent<Image>();
		MechaOpenKeyUI = UITools.RecursiveSearch(OpenMecha.transform, "OpenKey").GetComponent<Image>();
		FreeKeyCount = UITools.RecursiveSearch(transform, "FreeKey").gameObject;
		MechaKeyCount = UITools.RecursiveSearch(transform, "MechaKey").gameObject;
		backBtn = UITools.RecursiveSearch(transform, "backBtn").gameObject;
		timeText = UITools.RecursiveSearch(transform,"Time").GetComponent<Text>();
		lastFreeOpenCount = UITools.RecursiveSearch(FreeKeyCount.transform,"LastFreeCount").GetComponent<Text>();
		lastMechaOpenCount = UITools.RecursiveSearch(MechaKeyCount.transform,"LastMechaCount").GetComponent<Text>();
		jinBox = UITools.RecursiveSearch(transform, "jin_box").GetComponent<Animator>();
		yinBox = UITools.RecursiveSearch(transform, "yin_box").GetComponent<Animator>();
		panel = UITools.RecursiveSearch(transform, "Panel").gameObject;
	}

	void Start()
	{
		// After SetUIToScreen, the tweens move Left to local x -283 and Right to +283 and lower
		// the navigation bar by 62 units, each over 0.5 seconds.
		LocalModel.Instance.SetUIToScreen(transform.FindChild("Left"),-40f,0f,0f);
		LocalModel.Instance.SetUIToScreen(transform.FindChild("Right"), -40f, 0f, 0f);
		Transform navigation = UITools.RecursiveSearch(transform, "Navgation");
		transform.FindChild("Left").DOLocalMoveX(-283f, 0.5f);
		transform.FindChild("Right").DOLocalMoveX(283f, 0.5f);
		navigation.DOLocalMoveY((navigation.localPosition.y - 62f), 0.5f);
		// The matching removal is in OnDestroy, so a destroyed screen is no longer called through
		// RefreshUI.
		RefreshUI += CheckState;
		init();
	}
	void OnDestroy()
	{
		RefreshUI -= CheckState;
	}

	void init()
	{
		// Weights are config strings read with int.Parse, so a non-numeric entry throws here and
		// the handlers below are never wired. Example: item weights "10" and "20" and props
		// totalling 70 give FreeItemWeight 30 and FreePropWeight 70, so a free roll spans 100.
		foreach(PropDefine prop in ConfigLoader.Config.Prop.Property)
		{
			FreePropWeight += int.Parse(prop.FreeBoxProb);
		}
		foreach(ItemDefine item in ConfigLoader.Config.Item.Property)
		{
			FreeItemWeight += int.Parse(item.FreeBoxProb);
		}
		foreach (PropDefine prop in ConfigLoader.Config.Prop.Property)
		{
			MechaPropWeight += int.Parse(prop.MechaBoxProb);
		}
		foreach (ItemDefine item in ConfigLoader.Config.Item.Property)
		{
			MechaItemWeight += int.Parse(item.MechaBoxProb);
		}
	  	// Key states are computed before the handlers are wired, so the first click already reads
	  	// a valid state.
	  	CheckState();
		CheckTimeRefresh();
		PointerEvent.Get(OpenFree).clickCall = OnClickFreeBtn;
		PointerEvent.Get(OpenMecha).clickCall = OnClickMechaBtn;
		PointerEvent.Get(backBtn).clickCall = OnBackBtn;
		PointerEvent.Get(FreeKeyCount).clickCall = OnClickFreeKey;
		PointerEvent.Get(MechaKeyCount).clickCall = OnClickMechaKey;
		Refresh();	
	}

	/// <summary>
	/// Both key widgets open the purchase dialog for their box's key item whatever the current
	/// KeyState is.
	/// </summary>
	void OnClickFreeKey(GameObject go)
	{
		BaseSingleton<UIManager>.Instance.OpenUI("BuyItem",new object[]{new BuyItem.ToCommitData("30001",BuyItem.DataType.ItemType)},false,false);
	}
	void OnClickMechaKey(GameObject go)
	{
		BaseSingleton<UIManager>.Instance.OpenUI("BuyItem",new object[]{new BuyItem.ToCommitData("30002",BuyItem.DataType.ItemType)},false,false);
	}
	void OnClickFreeBtn(GameObject go)
	{
		// CheckState runs right after the purchase dialog opens, so it reflects the key stock at
		// the moment of the click.
		if(FreeKeyState == KeyState.BuyKey)
		{
			BaseSingleton<UIManager>.Instance.OpenUI("BuyItem",new object[]{new BuyItem.ToCommitData("30001",BuyItem.DataType.ItemType)},false,false);
			CheckState();
		}
		else{
			// The daily open count gates opening, separate from the key stock checked in
			// CheckState.
			int count = BaseSingleton<SaveDataManager>.Instance.Get<int>("FreeBoxOpenCount");
			if(count > 0 ){
				yinBox.SetTrigger("opening");
				panel.SetActive(true);
				// The clicked button stops taking raycasts so it cannot start a second opening;
				// only the OK callback in AnimationFree turns them back on.
				go.transform.GetComponent<Image>().raycastTarget = false;
				BaseSingleton<AudioManager>.Instance.PlaySound(AudioManager.Type.OpenBox);
				// The key is spent and the reward rolled before the open count is saved one lower,
				// so the reward is fixed before the animation wait.
				BaseSingleton<SaveDataManager>.Instance.SaveItemData(new SaveDataManager.ItemData(30001,-1));
				string itemData = FreeBoxProb();
				Debug.Log(itemData);
				BaseSingleton<SaveDataManager>.Instance.Save(BaseSingleton<SaveDataManager>.Instance.Get<int>("FreeBoxOpenCount") - 1, "FreeBoxOpenCount");
				StartCoroutine(AnimationFree(itemData));
			}
			else
			{
				BaseSingleton<TipController>.Instance.OpenTips(TipController.ImageType.Box);
				Refresh();
			}
		}
	}

	/// <summary>
	/// Waits 3.5 seconds of scaled time, opens the reward dialog with the rolled string and takes
	/// the dialog from GetCurrentUI straight after OpenUI. The blocking panel is hidden 2 seconds
	/// later whether or not OK was pressed, while the button stays unclickable until OK.
	/// </summary>
	IEnumerator AnimationFree(string itemData)
	{
		yield return new WaitForSeconds(3.5f);
		BaseSingleton<UIManager>.Instance.OpenUI("RewardDialog",new object[]{RewardDialogManager.RewardType.Box,RewardState.CanGet,itemData,false},false,false);
		RewardDialogManager dialog = BaseSingleton<UIManager>.Instance.GetCurrentUI().GetComponent<RewardDialogManager>();
		dialog.okCall = () => {
			yinBox.SetTrigger("close");
			OpenFree.GetComponent<Image>().raycastTarget = true;
			Refresh();
			CheckState();
		};
		yield return new WaitForSeconds(2f);
		panel.SetActive(false);
	}


	/// <summary>
	/// Same flow as OnClickFreeBtn for the other box, using key item 30002, MechaBoxOpenCount and
	/// the jin_box animator; the sound here plays after the roll, which does not change the result.
	/// </summary>
	void OnClickMechaBtn(GameObject go)
	{
		if(MechaKeyState == KeyState.BuyKey)
		{
			BaseSingleton<UIManager>.Instance.OpenUI("BuyItem",new object[]{new BuyItem.ToCommitData("30002",BuyItem.DataType.ItemType)},false,false);
			CheckState();
		}
		else{
			int count = BaseSingleton<SaveDataManager>.Instance.Get<int>("MechaBoxOpenCount");
			if(count > 0)
			{
				jinBox.SetTrigger("opening");
				panel.SetActive(true);
				go.transform.GetComponent<Image>().raycastTarget = false;
				BaseSingleton<SaveDataManager>.Instance.SaveItemData(new SaveDataManager.ItemData(30002,-1));
				string itemData = MechaBoxProb();	
				Debug.Log(itemData);
				BaseSingleton<AudioManager>.Instance.PlaySound(AudioManager.Type.OpenBox);
				BaseSingleton<SaveDataManager>.Instance.Save(BaseSingleton<SaveDataManager>.Instance.Get<int>("MechaBoxOpenCount") - 1,"MechaBoxOpenCount");
				StartCoroutine(AnimationMecha(itemData));
			}
			else
			{
				BaseSingleton<TipController>.Instance.OpenTips(TipController.ImageType.Box);
				Refresh();
			}
		}
	}

	/// <summary>
	/// Mirrors AnimationFree, closing jin_box and re-enabling OpenMecha on OK.
	/// </summary>
	IEnumerator AnimationMecha(string itemData)
	{
		yield return new WaitForSeconds(3.5f);
		BaseSingleton<UIManager>.Instance.OpenUI("RewardDialog",new object[]{RewardDialogManager.RewardType.Box, RewardState.CanGet, itemData},false,false);
		RewardDialogManager dialog = BaseSingleton<UIManager>.Instance.GetCurrentUI().GetComponent<RewardDialogManager>();
		dialog.okCall = () => {
			jinBox.SetTrigger("close");
			OpenMecha.GetComponent<Image>().raycastTarget = true;
			Refresh();
			CheckState();
		};
		yield return new WaitForSeconds(2f);
		panel.SetActive(false);
	}

	/// <summary>
	/// A missing "Freekey" or "Mechakey" preference saves a zero-count entry for that key item and
	/// sets BuyKey without reading the stock. Otherwise the state follows whether the stored count
	/// is above zero. The closing Refresh keeps the widgets in step with the new states.
	/// </summary>
	void CheckState()
	{
		if(PlayerPrefs.HasKey("Freekey") == false)
		{
			BaseSingleton<SaveDataManager>.Instance.SaveItemData(new SaveDataManager.ItemData(30001,0));
			FreeKeyState = KeyState.BuyKey;
		}
		else
		{
			if(BaseSingleton<SaveDataManager>.Instance.GetItemData(30001).itemCount > 0)
			{
				FreeKeyState = KeyState.OpenKey;
			}
			else
			{
				FreeKeyState = KeyState.BuyKey;
			}
		}
		if(PlayerPrefs.HasKey("Mechakey") == false)
		{
			BaseSingleton<SaveDataManager>.Instance.SaveItemData(new SaveDataManager.ItemData(30002,0));
			MechaKeyState = KeyState.BuyKey;
		}
		else
		{
			if(BaseSingleton<SaveDataManager>.Instance.GetItemData(30002).itemCount > 0)
			{
				MechaKeyState = KeyState.OpenKey;
			}
			else
			{
				MechaKeyState = KeyState.BuyKey;
			}
		}
		Refresh();
	}

	/// <summary>
	/// The countdown starts only when the "BuykeyTime" preference exists; otherwise timeText is
	/// left as it is. Both TimeController callbacks start the same countdown with the TimeData they
	/// receive.
	/// </summary>
	void CheckTimeRefresh()
	{
	    if (PlayerPrefs.HasKey("BuykeyTime"))
	    {
	        BaseSingleton<TimeController>.Instance.CheckTime(TimeController.TimeType.BoxTime,
	            delegate(TimeController.TimeData timer)
	            {
	                StartCoroutine(RefreshTimeText(timer));
	            },
	            delegate(TimeController.TimeData timer)
	            {
	                StartCoroutine(RefreshTimeText(timer));
	            });
	    }
	}

	/// <summary>
	/// Counts down from timer.timeDur using realtimeSinceStartup deltas, so changes to timeScale do
	/// not affect it, and rewrites the label every frame. Example: 3725.37 seconds left is 3725370
	/// ms, shown as 01:02:05:37.
	/// </summary>
	IEnumerator RefreshTimeText(TimeController.TimeData timer)
	{
		double totalTime = timer.timeDur.TotalSeconds;
		float lastTime = Time.realtimeSinceStartup;
		TimeSpan nowTime = new TimeSpan(0, 0, 0, 0, 0);
		while (true)
		{
			float deltaTime = Time.realtimeSinceStartup - lastTime;
			lastTime = Time.realtimeSinceStartup;
			totalTime -= deltaTime;
			// Only the hour component of the TimeSpan is shown, so any whole days are not part of
			// the label.
			nowTime = new TimeSpan(0, 0, 0, 0, (int)(totalTime * 1000));
			string hours = (nowTime.Hours).ToString().PadLeft(2, '0');
			string min = (nowTime.Minutes).ToString().PadLeft(2, '0');
			string sec = (nowTime.Seconds).ToString().PadLeft(2, '0');
			// Hundredths of a second are shown, padded on the left, so 5 hundredths reads "05".
			string milsec = ((nowTime.Milliseconds) / 10).ToString().PadLeft(2, '0');
			timeText.text = hours + ":" + min + ":" + sec + ":" + milsec;
			// At zero the countdown restarts from 86400 seconds, calls TimeController.RefreshTime
			// and recomputes key states. The loop has no exit, so it runs until this object is
			// destroyed or deactivated.
			if (totalTime <= 0)
			{
				totalTime = 86400;
				BaseSingleton<TimeController>.Instance.RefreshTime();
				CheckState();
			}
			yield return null;
		}
	}

	/// <summary>
	/// Chooses each box's buy or open sprite from its KeyState and sets the animator's CloudOpen
	/// bool when a key is held. A box with keys but a saved open count of zero or less is tinted
	/// black, matching the case where clicking only shows the tip; otherwise both images are white.
	/// </summary>
	void Refresh()
	{
		yinBox.ResetTrigger("CloudOpen");
		jinBox.ResetTrigger("CloudOpen");
		if(FreeKeyState == KeyState.BuyKey)
		{
			FreeOpenKeyUI.sprite = GetSprite("gmys");
		}
		else{
			FreeOpenKeyUI.sprite = GetSprite("LJKQ");
			yinBox.SetBool("CloudOpen",true);
		}


		if(BaseSingleton<SaveDataManager>.Instance.Get<int>("FreeBoxOpenCount") <= 0 && FreeKeyState == KeyState.OpenKey)
		{
			FreeOpenKeyUI.color = Color.black;
			OpenFree.GetComponent<Image>().color = Color.black;
		}
		else
		{
			FreeOpenKeyUI.color = Color.white;
			OpenFree.GetComponent<Image>().color = Color.white;
		}
		FreeOpenKeyUI.SetNativeSize();
		FreeKeyCount.transform.FindChild("Text").GetComponent<Text>().text = BaseSingleton<SaveDataManager>.Instance.GetItemData(30001).itemCount.ToString();
		lastFreeOpenCount.text = BaseSingleton<SaveDataManager>.Instance.Get<int>("FreeBoxOpenCount").ToString();

		// Two separate ifs here give the same result as the free side's if/else, since KeyState
		// has only two values.
		if(MechaKeyState == KeyState.BuyKey)
		{
			MechaOpenKeyUI.sprite = GetSprite("gmys");
		}
		if(MechaKeyState == KeyState.OpenKey)
		{
			MechaOpenKeyUI.sprite = GetSprite("LJKQ");
			jinBox.SetBool("CloudOpen",true);
		}
		MechaOpenKeyUI.SetNativeSize();
		MechaKeyCount.transform.FindChild("Text").GetComponent<Text>().text = BaseSingleton<SaveDataManager>.Instance.GetItemData(30002).itemCount.ToString();
		if(BaseSingleton<SaveDataManager>.Instance.Get<int>("MechaBoxOpenCount") <= 0 && MechaKeyState == KeyState.OpenKey)
		{
			MechaOpenKeyUI.color = Color.black;
			OpenMecha.GetComponent<Image>().color = Color.black;
		}
		else
		{
			MechaOpenKeyUI.color = Color.white;
			OpenMecha.GetComponent<Image>().color = Color.white;
		}
		lastMechaOpenCount.text = BaseSingleton<SaveDataManager>.Instance.Get<int>("MechaBoxOpenCount").ToString();
	}
	void OnBackBtn(GameObject go)
	{
		BaseSingleton<UIManager>.Instance.CloseUI();
	}

	/// <summary>
	/// Draws one to five times, since Random.Range with int bounds excludes 6, and MergeItem folds
	/// repeat draws of one ID into a single entry.
	/// </summary>
	string FreeBoxProb() //随机一个物品返回物品
	{
		string itemData = string.Empty;		//itemData id/count|id/count|id/count

 		int drawCount = UnityEngine.Random.Range(1,6);
		for(int j = 0; j < drawCount; j++)
		{
			// The roll spans the combined free-box weight of items and props, so it falls in
			// [0, FreePropWeight + FreeItemWeight), with Random.value at exactly 1 giving the total
			// itself. Items are walked first, then props, each subtracting its weight. Example: item
			// weights 10 and 20, prop weight 70 give total 100; a roll of 25 misses the first item
			// (25 >= 10, leaving 15) and lands on the second (15 < 20).
			int roll = (int)((FreePropWeight + FreeItemWeight) * UnityEngine.Random.value);
			bool picked = false;
			foreach (ItemDefine item in ConfigLoader.Config.Item.Property)
			{
				if (roll < int.Parse(item.FreeBoxProb))
				{
					itemData = MergeItem(itemData, item.ID, item.FreeBoxProbNum);
					picked = true;
					break;
				}
				roll -= int.Parse(item.FreeBoxProb);
			}
			if (!picked)
			{
				foreach (PropDefine property in ConfigLoader.Config.Prop.Property)
				{
					if (roll < int.Parse(property.FreeBoxProb))
					{
						itemData = MergeItem(itemData, property.ID, property.FreeBoxProbNum);
						picked = true;
						break;
					}
					roll -= int.Parse(property.FreeBoxProb);
				}
			}
			// Reached when the roll is not below any remaining weight, as when Random.value is
			// exactly 1 and the roll equals the total. The last configured prop is then given; an
			// empty prop list makes the index -1 and throws.
			if (!picked)
			{
				PropDefine prop = ConfigLoader.Config.Prop.Property[ConfigLoader.Config.Prop.Property.Count - 1];
				itemData = MergeItem(itemData, prop.ID, prop.FreeBoxProbNum);
			}
		}
		return itemData;
	}

	/// <summary>
	/// Same draw as FreeBoxProb, over the MechaBoxProb weights and MechaBoxProbNum counts.
	/// </summary>
	string MechaBoxProb() //随机一个物品返回物品
	{
		string itemData = string.Empty;		//itemData id/count|id/count|id/count
 		int drawCount = UnityEngine.Random.Range(1,6);
		for(int j = 0; j < drawCount; j++)
		{
			int roll = (int)((MechaPropWeight + MechaItemWeight) * UnityEngine.Random.value);
			bool picked = false;
			foreach (ItemDefine item in ConfigLoader.Config.Item.Property)
			{
				if (roll < int.Parse(item.MechaBoxProb))
				{
					itemData = MergeItem(itemData, item.ID, item.MechaBoxProbNum);
					picked = true;
					break;
				}
				roll -= int.Parse(item.MechaBoxProb);
				
			}
			if (!picked)
			{
				foreach (PropDefine property in ConfigLoader.Config.Prop.Property)
				{
					if (roll < int.Parse(property.MechaBoxProb))
					{
						itemData = MergeItem(itemData, property.ID, property.MechaBoxProbNum);
						picked = true;
						break;
					}
					roll -= int.Parse(property.MechaBoxProb);
				}
			}
			if (!picked)
			{
				PropDefine prop = ConfigLoader.Config.Prop.Property[ConfigLoader.Config.Prop.Property.Count - 1];
				itemData = MergeItem(itemData, prop.ID, prop.MechaBoxProbNum);
			}
		}
		return itemData;
	}

	/// <summary>
	/// Adds count to the entry with a matching ID, or appends "ID/count" when none matches.
	/// Example: "5/2|7/1" with ID 7 and "3" gives "5/2|7/4", and with ID 9 and "1" gives
	/// "5/2|7/1|9/1". An empty input splits into one empty entry that matches nothing, so the
	/// result is just "ID/count".
	/// </summary>
	string MergeItem(string itemData, uint ID, string count)
	{
		bool found = false;
		string merged = string.Empty;
		string[] entries = itemData.Split('|');
		for (int i = 0; i < entries.Length; i++)
		{
			string[] parts = entries[i].Split('/');
			if (parts[0] == ID.ToString())
			{
				parts[1] = (int.Parse(parts[1]) + int.Parse(count)).ToString();
				entries[i] = parts[0] + "/" + parts[1];
				found = true;
			}
			if (i != 0)
			{
				merged += "|";
			}
			merged += entries[i];
		}
		if (found == false)
		{
			if (merged != string.Empty)
			{
				merged += "|";
			}
			merged = merged + ID.ToString() + "/" + count;
		}
		return merged;
	}

	/// <summary>
	/// Scans icon in order and returns the first sprite whose name matches, or null when none does.
	/// </summary>
	public Sprite GetSprite(string iconName)
	{
		foreach (Sprite sprite in icon)
		{
			if (sprite.name == iconName)
			{
				return sprite;
			}
		}
		return null;
	}
}
