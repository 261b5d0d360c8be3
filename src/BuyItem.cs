/*
 * Buy dialog for one item: SetArgs takes a ToCommitData, finds the item row and the shop row whose
 * ID equals the item's LinkID, and shows the name and price. OK needs gold of at least the price,
 * takes the gold, adds the shop row's Count of the item, refreshes the box view and closes the top
 * screen; Close only closes it.
 */
using UnityEngine;
using UnityEngine.UI;
using gamedef;

/// <summary>
/// Buy screen for an item: shows its name and price in gold; OK pays and adds the shop row's Count.
/// </summary>
public class BuyItem : MonoBehaviour, IUIArgs {
	public enum DataType
	{
		ItemType,
	}

	public class ToCommitData
	{
		public string id;
		public DataType type;

		public ToCommitData(string id, DataType type)
		{
			this.id = id;
			this.type = type;
		}
	}

	ItemDefine item;
	ShopDefine shop;

	void Awake()
	{
		PointerEvent.Get(UITools.RecursiveSearch(transform, "OK").gameObject).clickCall = OnClickOK;
		PointerEvent.Get(UITools.RecursiveSearch(transform, "Close").gameObject).clickCall = OnClickClose;
	}

	public void SetArgs(object[] args)
	{
		ToCommitData data = (ToCommitData)args[0];
		// data.id must parse as a uint; an id with no item row gives a null item, and reading its
		// LinkID on the next line throws.
		item = ItemConfigHelper.Instance.Get(uint.Parse(data.id));
		shop = ConfigLoader.Config.Shop.Property.Find(def => def.ID == item.LinkID);
		UITools.RecursiveSearch(transform, "Name").GetComponent<Text>().text = item.Name;
		UITools.RecursiveSearch(transform, "Price").GetComponent<Text>().text = shop.Price.ToString();
	}

	void OnClickOK(GameObject go)
	{
		int gold = SaveDataManager.Instance.Get<int>("Gold");
		// Equal gold passes: 100 gold at price 100 leaves 0.
		if (gold < shop.Price)
		{
			UITools.RecursiveSearch(transform, "Tip").GetComponent<Text>().text = "金币不足";
			return;
		}
		SaveDataManager.Instance.Save<int>(gold - (int)shop.Price, "Gold");
		SaveDataManager.Instance.SaveItemData(new SaveDataManager.ItemData(item.ID, shop.Count));
		// The first purchase starts the daily box openings.
		if (!PlayerPrefs.HasKey("BuykeyTime"))
		{
			TimeController.Instance.RefreshTime();
		}
		RaffleBoxManager.DispatchRefreshBoxView();
		UIManager.Instance.CloseUI();
	}

	void OnClickClose(GameObject go)
	{
		UIManager.Instance.CloseUI();
	}
}
