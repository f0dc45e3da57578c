// Stand-in for the virtual-controls input: named buttons and axes whose state the host sets once
// a frame. An unknown name is up and 0.
using System.Collections.Generic;

public static class ETCInput
{
	public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

	static readonly HashSet<string> held = new HashSet<string>();
	static readonly HashSet<string> heldLastFrame = new HashSet<string>();

	/// <summary>
	/// Sets whether the button is held in this frame; called by the host once a frame for each
	/// button.
	/// </summary>
	public static void SetButton(string buttonName, bool pressed)
	{
		if (held.Contains(buttonName))
			heldLastFrame.Add(buttonName);
		else
			heldLastFrame.Remove(buttonName);
		if (pressed)
			held.Add(buttonName);
		else
			held.Remove(buttonName);
	}

	public static bool GetButtonDown(string buttonName)
	{
		return held.Contains(buttonName) && !heldLastFrame.Contains(buttonName);
	}

	public static bool GetButton(string buttonName)
	{
		return held.Contains(buttonName);
	}

	public static bool GetButtonUp(string buttonName)
	{
		return !held.Contains(buttonName) && heldLastFrame.Contains(buttonName);
	}

	public static float GetAxis(string axisName)
	{
		float value;
		return axes.TryGetValue(axisName, out value) ? value : 0f;
	}
}
