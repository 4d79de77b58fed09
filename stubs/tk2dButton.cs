// Stand-in for 2D Toolkit's button: the host taps it to raise ButtonPressedEvent.
using System;
using UnityEngine;

public class tk2dButton : MonoBehaviour {
	public event Action<tk2dButton> ButtonPressedEvent;

	public void Tap() {
		ButtonPressedEvent?.Invoke(this);
	}
}
