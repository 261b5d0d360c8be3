// Stand-in for the Unity engine's Transform: the parent/child tree, lookup by "a/b/c" path, local position and scale.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public void SetParent(Transform newParent)
		{
			if (newParent == parentTransform)
				return;
			bool was = gameObject.activeInHierarchy;
			Reparent(newParent);
			Engine.ActiveChanged(gameObject, was);
		}

		// Moves this under newParent without lifecycle calls (Instantiate and Destroy make their own).
		internal void Reparent(Transform newParent)
		{
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null)
				newParent.children.Add(this);
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Transform Find(string path)
		{
			Transform current = this;
			foreach (string part in path.Split('/'))
			{
				current = current.children.Find(child => child.name == part);
				if (current == null)
					return null;
			}
			return current;
		}

		public Transform FindChild(string path)
		{
			return Find(path);
		}
	}
}
