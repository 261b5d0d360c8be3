// Stand-in for DOTween (DG.Tweening): a tween moves its value each frame and reaches the end value
// once its duration has passed.
using System;
using UnityEngine;

namespace DG.Tweening
{
	public class Tween
	{
	}

	public class Tweener : Tween
	{
		internal Tweener(Transform target, float from, float to, float duration, Action<float> apply)
		{
			float elapsed = 0f;
			Action update = null;
			update = () =>
			{
				elapsed += Time.deltaTime;
				float t = duration <= 0f ? 1f : Math.Min(1f, elapsed / duration);
				if (!target.gameObject.destroyed)
					apply(from + (to - from) * t);
				if (t >= 1f || target.gameObject.destroyed)
					Engine.updates.Remove(update);
			};
			Engine.updates.Add(update);
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
		{
			return new Tweener(target, target.localPosition.x, endValue, duration, v => target.localPosition.x = v);
		}

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
		{
			return new Tweener(target, target.localPosition.y, endValue, duration, v => target.localPosition.y = v);
		}

		public static Tweener DOScale(this Transform target, float endValue, float duration)
		{
			return new Tweener(target, target.localScale.x, endValue, duration, v => target.localScale = Vector3.one * v);
		}
	}

	public static class TweenSettingsExtensions
	{
		// Every tween here ends once complete, so this only hands the tween on.
		public static T SetAutoKill<T>(this T tween, bool autoKillOnCompletion = true) where T : Tween
		{
			return tween;
		}
	}
}
