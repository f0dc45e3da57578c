/*
 * Checks that PlayMaker input actions place a 2D vector's parts into chosen 3D axes, report a
 * virtual button's down, pressed and up frames, and store virtual axis values, and that a
 * navigator component moves UI selection on Tab. Actions run once through Host.Run or are kept in
 * an Fsm that is entered, updated once per simulated frame and exited. Button and key state is set
 * on static ETCInput and Input state before each update.
 */
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class InputTests
{
	[Fact]
	public void AVector2IsPutIntoTheChosenAxes()
	{
		ConvertVector2ToVector3 action = new ConvertVector2ToVector3
		{
			vector2 = new Vector2(2, 3),
			putVector2XIntoVector3 = Vector3Direction.NegativeZ,
			putVector2YIntoVector3 = Vector3Direction.X
		};
		Host.Run(action);
		// X = 2 goes into NegativeZ, giving z = -2, and Y = 3 goes into X, giving x = 3, while y
		// stays 0.
		Assert.Equal(new Vector3(3, 0, -2), action.vector3.Value);
	}

	[Fact]
	public void AVirtualButtonSendsDownPressedAndUp()
	{
		FsmEvent down = new FsmEvent("down"), pressed = new FsmEvent("pressed"), up = new FsmEvent("up");
		Fsm fsm = new Fsm(new GameObject("Owner"));
		// everyFrame keeps the action in the state, so each fsm.Update reads the button again.
		fsm.Enter(new EasyTouchGetButton { buttonName = "Fire", buttonDown = down, buttonPressed = pressed, buttonUp = up, everyFrame = true });
		// The first held frame sends both down and pressed, the next held frame only pressed, and
		// release sends up.
		Assert.Equal(new[] { down, pressed }, ButtonFrame(fsm, true));
		Assert.Equal(new[] { pressed }, ButtonFrame(fsm, true));
		Assert.Equal(new[] { up }, ButtonFrame(fsm, false));
		fsm.Exit();

		// Without everyFrame, a single run finishes the action.
		EasyTouchGetButton once = new EasyTouchGetButton { buttonName = "Fire" };
		Host.Run(once);
		Assert.True(once.Finished);
	}

	/// <summary>
	/// Sets the button for one frame, updates the Fsm and returns only the events sent in that
	/// update.
	/// </summary>
	static FsmEvent[] ButtonFrame(Fsm fsm, bool held)
	{
		fsm.sentEvents.Clear();
		ETCInput.SetButton("Fire", held);
		fsm.Update();
		return fsm.sentEvents.ToArray();
	}

	[Fact]
	public void AVirtualAxisIsStoredAndAnUnknownOneIsZero()
	{
		ETCInput.axes["Horizontal"] = -0.5f;
		EasyTouchGetAxis known = new EasyTouchGetAxis { axisName = "Horizontal" };
		// The store starts at 9, so passing shows an unknown axis overwrites it with zero rather
		// than leaving it alone.
		EasyTouchGetAxis unknown = new EasyTouchGetAxis { axisName = "Nothing", storeAxisValue = 9f };
		Host.Run(known, unknown);
		Assert.Equal(-0.5f, known.storeAxisValue.Value);
		Assert.Equal(0f, unknown.storeAxisValue.Value);
	}

	[Fact]
	public void TabMovesDownThroughTheFieldsAndWraps()
	{
		EventSystem system = EventSystem.current = new EventSystem();
		InputField first = new GameObject("First").AddComponent<InputField>();
		InputField second = new GameObject("Second").AddComponent<InputField>();
		first.selectOnDown = second;
		system.firstSelectedGameObject = first.gameObject;
		InputNavigator navigator = new GameObject("Form").AddComponent<InputNavigator>();
		// Start is called by hand before the first Tab.
		navigator.SendMessage("Start");

		// Nothing is selected yet, so the first Tab picks firstSelectedGameObject, the next
		// follows selectOnDown, and the third wraps back to the first field.
		PressTab(navigator);
		Assert.Same(first.gameObject, system.currentSelectedGameObject);
		PressTab(navigator);
		Assert.Same(second.gameObject, system.currentSelectedGameObject);
		Assert.True(second.isFocused);
		PressTab(navigator);
		Assert.Same(first.gameObject, system.currentSelectedGameObject);
	}

	/// <summary>
	/// The Tab key counts as down only during this one Update, so later calls do not see it still
	/// pressed.
	/// </summary>
	static void PressTab(InputNavigator navigator)
	{
		Input.keysDownThisFrame.Add(KeyCode.Tab);
		navigator.SendMessage("Update");
		Input.keysDownThisFrame.Clear();
	}
}
