// The start: does the FSM host's and the engine's part for two of the project's jobs.
using System;
using System.Globalization;
using System.Reflection;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
	static int Main(string[] args)
	{
		if (args.Length == 4 && args[0] == "gesture" && Enum.IsDefined(typeof(EasyTouchGestureType), args[1]))
		{
			float x, y;
			if (float.TryParse(args[2], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				&& float.TryParse(args[3], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
			{
				RunGesture((EasyTouchGestureType)Enum.Parse(typeof(EasyTouchGestureType), args[1]), new Vector2(x, y));
				return 0;
			}
		}
		if (args.Length > 1 && args[0] == "tab")
		{
			RunTab(args[1..]);
			return 0;
		}
		Console.Error.WriteLine("usage: gesture <EasyTouchGestureType> <x> <y> | tab <name> <name> ...");
		return 2;
	}

	/// <summary>
	/// One state holding an EasyTouchGesture, its variables bound on entry by the host; the gesture
	/// is raised on finger 0 with the owner picked.
	/// </summary>
	static void RunGesture(EasyTouchGestureType type, Vector2 at)
	{
		GameObject player = new GameObject("Player");
		Fsm fsm = new Fsm(player);
		EasyTouchGesture action = new EasyTouchGesture { gesture = type, sendEvent = new FsmEvent(type + " received") };
		FieldInfo[] stores = Array.FindAll(action.GetType().GetFields(), field => field.Name.StartsWith("store"));
		fsm.Enter(action);
		EasyTouch.Raise("On_" + type, new Gesture { touchCount = 1, startPosition = at, position = at, pickedObject = player });
		fsm.Update();

		Console.WriteLine("event: " + (fsm.sentEvents.Count > 0 ? fsm.sentEvents[0].Name : "none"));
		foreach (FieldInfo store in stores)
		{
			object value = store.FieldType.GetProperty("Value").GetValue(store.GetValue(action));
			Console.WriteLine(store.Name + ": " + (value is UnityEngine.Object named ? named.name : value ?? "none"));
		}
		fsm.Exit();
	}

	/// <summary>
	/// A form of input fields, each navigating down to the next, and Tab pressed once more than
	/// there are fields.
	/// </summary>
	static void RunTab(string[] names)
	{
		EventSystem system = EventSystem.current = new EventSystem();
		InputField[] fields = new InputField[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			fields[i] = new GameObject(names[i]).AddComponent<InputField>();
			if (i > 0)
				fields[i - 1].selectOnDown = fields[i];
		}
		system.firstSelectedGameObject = fields[0].gameObject;

		InputNavigator navigator = new GameObject("Form").AddComponent<InputNavigator>();
		navigator.SendMessage("Start");
		for (int press = 1; press <= names.Length + 1; press++)
		{
			Input.keysDownThisFrame.Add(KeyCode.Tab);
			navigator.SendMessage("Update");
			Input.keysDownThisFrame.Clear();
			GameObject selected = system.currentSelectedGameObject;
			bool focused = selected.GetComponent<InputField>().isFocused;
			Console.WriteLine("Tab " + press + ": " + selected.name + (focused ? " (focused)" : " (not focused)"));
		}
	}
}
