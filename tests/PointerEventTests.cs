/*
 * Checks that PointerEvent.Get attaches one listener to a GameObject and returns that same one on
 * a second call. Each pointer callback must forward to its own delegate with the listener's
 * GameObject, in the order the callbacks are made.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class PointerEventTests
{
	[Fact]
	public void EachEventReachesItsDelegateWithTheObject()
	{
		GameObject go = new GameObject("Button");
		PointerEvent listener = PointerEvent.Get(go);
		// A second Get must hand back the existing component instead of adding another.
		Assert.Same(listener, PointerEvent.Get(go));
		List<string> calls = new List<string>();
		listener.downCall = g => calls.Add("down " + g.name);
		listener.upCall = g => calls.Add("up " + g.name);
		listener.enterCall = g => calls.Add("enter " + g.name);
		listener.exitCall = g => calls.Add("exit " + g.name);
		listener.clickCall = g => calls.Add("click " + g.name);
		PointerEventData data = new PointerEventData();
		listener.OnPointerEnter(data);
		listener.OnPointerDown(data);
		listener.OnPointerUp(data);
		listener.OnPointerClick(data);
		listener.OnPointerExit(data);
		Assert.Equal(new[] { "enter Button", "down Button", "up Button", "click Button", "exit Button" }, calls);
		Object.Destroy(go);
	}
}
