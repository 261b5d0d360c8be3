using UnityEngine;

public static class UITools {
	/// <summary>
	/// The first descendant named name, inactive ones included, or null.
	/// </summary>
	public static Transform RecursiveSearch(Transform parent, string name)
	{
		for (int i = 0; i < parent.childCount; i++)
		{
			Transform child = parent.GetChild(i);
			if (child.name == name)
			{
				return child;
			}
			Transform found = RecursiveSearch(child, name);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	/// <summary>
	/// Child index of parent, or a copy of child 0 when there is none.
	/// </summary>
	public static Transform GetChildInstantiate(int index, Transform parent)
	{
		if (index < parent.childCount)
		{
			return parent.GetChild(index);
		}
		return GameObject.Instantiate(parent.GetChild(0).gameObject).transform;
	}

	public static void AddChild(GameObject go, Transform parent)
	{
		go.transform.SetParent(parent);
		go.transform.localScale = Vector3.one;
	}
}
