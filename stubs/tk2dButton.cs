// Stand-in for 2D Toolkit's button: the host taps it to raise ButtonPressedEvent.
using System;

public class tk2dButton {
	public event Action<tk2dButton> ButtonPressedEvent;

	public void Tap() {
		ButtonPressedEvent?.Invoke(this);
	}
}
