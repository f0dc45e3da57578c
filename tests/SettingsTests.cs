/*
 * Checks that each EasyTouch setter action writes a value its matching getter reads back, and that
 * gesture priority, pick method, pickable layers, the camera list, touch queries and an
 * every-frame getter behave as expected. Setter and getter pairs sit in two tables of factories.
 * The setters run through Host.Run, and the getters store into fresh Fsm variables. EasyTouch
 * state is static, so the tests put settings, cameras and touches back at the end for the tests
 * that follow.
 */
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using Xunit;

public class SettingsTests
{
	/// <summary>
	/// Each entry makes a setter for a given value and a getter that stores into a given FsmBool.
	/// </summary>
	static readonly (Func<bool, FsmStateAction> set, Func<FsmBool, FsmStateAction> get)[] boolPairs =
	{
		(value => new EasyTouchSetEnabled { enabled = value }, store => new EasyTouchGetEnabled { storeEnabled = store }),
		(value => new EasyTouchSetEnablePinch { enabled = value }, store => new EasyTouchGetEnablePinch { storeEnabled = store }),
		(value => new EasyTouchSetEnableTwist { enabled = value }, store => new EasyTouchGetEnableTwist { storeEnabled = store }),
		(value => new EasyTouchSetEnable2FingersGesture { enable2FingersGesture = value }, store => new EasyTouchGetEnable2FingersGesture { storeEnable2FingersGesture = store }),
		(value => new EasyTouchSetEnableAutoSelect { enableAutoSelect = value }, store => new EasyTouchGetEnableAutoSelect { storeEnableAutoSelect = store }),
		(value => new EasyTouchSetEnable2DCollider { enable2DCollider = value }, store => new EasyTouchGetEnable2DCollider { storeEnable2DCollider = store }),
		(value => new EasyTouchSetSecondFingerSimulation { secondFingerSimulation = value }, store => new EasyTouchGetSecondFingerSimulation { storeSecondFingerSimulation = store }),
		(value => new EasyTouchSetAutoUpdatePickedObject { autoUpdatePickedObject = value }, store => new EasyTouchGetAutoUpdatePickedObject { storeAutoUpdatePickedObject = store }),
		(value => new EasyTouchSetAutoUpdateUI { autoUpdateUI = value }, store => new EasyTouchGetAutoUpdateUI { storeAutoUpdateUI = store }),
		(value => new EasyTouchSetUICompatibility { compatibility = value }, store => new EasyTouchGetUICompatibility { storeCompatibility = store }),
		(value => new EasyTouchSetNGUICompatibility { compatibility = value }, store => new EasyTouchGetNGUICompatibility { storeCompatibility = store })
	};

	/// <summary>
	/// Each entry makes a setter for a given float and a getter that stores into a given FsmFloat.
	/// </summary>
	static readonly (Func<float, FsmStateAction> set, Func<FsmFloat, FsmStateAction> get)[] floatPairs =
	{
		(value => new EasyTouchSetDoubleTapTime { doubleTapTime = value }, store => new EasyTouchGetDoubleTapTime { storeDoubleTapTime = store }),
		(value => new EasyTouchSetLongTapTime { longTapTime = value }, store => new EasyTouchGetLongTapTime { storeLongTapTime = store }),
		(value => new EasyTouchSetMinPinchLength { minPinchLength = value }, store => new EasyTouchGetMinPinchLength { storeMinPinchLength = store }),
		(value => new EasyTouchSetMinTwistAngle { minTwistAngle = value }, store => new EasyTouchGetMinTwistAngle { storeMinTwistAngle = store }),
		(value => new EasyTouchSetStationaryTolerance { stationaryTolerance = value }, store => new EasyTouchGetStationaryTolerance { storeStationaryTolerance = store }),
		(value => new EasyTouchSetSwipeTolerance { swipeTolerance = value }, store => new EasyTouchGetSwipeTolerance { storeSwipeTolerance = store })
	};

	/// <summary>
	/// Each bool setting is set on while all the others are off, then off while all the others are on,
	/// and the floats all differ, so a getter that reads another setting fails.
	/// </summary>
	[Fact]
	public void EachGetterStoresWhatItsSetterWrote()
	{
		// The finally block restores the settings even when an assertion fails partway.
		try
		{
			foreach (var pair in boolPairs)
			{
				foreach (bool value in new[] { true, false })
				{
					// Every setting is first set to the opposite value, so a getter that reads the
					// wrong setting returns the wrong answer.
					foreach (var other in boolPairs)
						Host.Run(other.set(!value));
					// The store starts at the opposite value, so a getter that writes nothing also
					// fails.
					FsmBool stored = new FsmBool { Value = !value };
					FsmStateAction getter = pair.get(stored);
					Host.Run(pair.set(value), getter);
					// The getter's type name in the message identifies the failing pair.
					Assert.True(stored.Value == value, getter.GetType().Name);
				}
			}
		}
		finally
		{
			// All settings are turned off, and then only the enabled flag is turned back on.
			foreach (var other in boolPairs)
				Host.Run(other.set(false));
			Host.Run(new EasyTouchSetEnabled { enabled = true });
		}

		// All six floats are set before any is read, giving 0.5, 1.5 … 5.5. For example, i = 2
		// expects 2.5 for MinPinchLength, and a getter that read a neighbour would see 1.5 or 3.5.
		for (int i = 0; i < floatPairs.Length; i++)
			Host.Run(floatPairs[i].set(i + 0.5f));
		for (int i = 0; i < floatPairs.Length; i++)
		{
			FsmFloat stored = new FsmFloat();
			Host.Run(floatPairs[i].get(stored));
			Assert.Equal(i + 0.5f, stored.Value);
		}
	}

	[Fact]
	public void GesturePriorityAndPickMethodReachTheLibrary()
	{
		Host.Run(new EasyTouchSetGesturePriority { priority = EasyTouch.GesturePriority.Drag },
			new EasyTouchSetTwoFingerPickMethod { method = EasyTouch.TwoFingerPickMethod.FirstFinger });
		Assert.Equal(EasyTouch.GesturePriority.Drag, EasyTouch.gesturePriority);
		Assert.Equal(EasyTouch.TwoFingerPickMethod.FirstFinger, EasyTouch.twoFingerPickMethod);
	}

	[Fact]
	public void PickableLayersGiveTheirNamesBackApart()
	{
		// Layer 8 is given the name Ground so that the 2D setter can find it.
		LayerMask.layerNames[8] = "Ground";
		Host.Run(new EasyTouchSetPickableLayer { layerType = LayerType.Layer2D, layerName = "Ground" },
			new EasyTouchSetPickableLayer { layerType = LayerType.Layer3D, layerName = "Water" });
		// Both names read back, so setting the 3D layer did not overwrite the 2D one.
		Assert.Equal("Ground", PickableLayer(LayerType.Layer2D));
		Assert.Equal("Water", PickableLayer(LayerType.Layer3D));

		// A name with no matching layer reads back empty for the 2D layer.
		Host.Run(new EasyTouchSetPickableLayer { layerType = LayerType.Layer2D, layerName = "Nowhere" });
		Assert.Equal("", PickableLayer(LayerType.Layer2D));
	}

	/// <summary>
	/// Runs a getter for one layer type and returns the name it stored.
	/// </summary>
	static string PickableLayer(LayerType layerType)
	{
		FsmString stored = new FsmString();
		Host.Run(new EasyTouchGetPickableLayer { layerType = layerType, storeLayerName = stored });
		return stored.Value;
	}

	[Fact]
	public void CamerasAreAddedLookedUpByIdAndRemoved()
	{
		Camera main = new GameObject("Main").AddComponent<Camera>();
		Camera gui = new GameObject("Gui").AddComponent<Camera>();
		// Ids follow the order in which cameras were added, so main is 0 and gui is 1.
		Host.Run(new EasyTouchAddCamera { camera = main }, new EasyTouchAddCamera { camera = gui, guiCamera = true });
		Assert.Same(main.gameObject, CameraById(0));
		Assert.Same(gui.gameObject, CameraById(1));

		// Removing main shifts gui down to id 0.
		Host.Run(new EasyTouchRemoveCamera { camera = main });
		Assert.Same(gui.gameObject, CameraById(0));
		// Removing gui as well leaves the camera list empty for other tests.
		Host.Run(new EasyTouchRemoveCamera { camera = gui });
	}

	/// <summary>
	/// Runs a getter for one camera id and returns the GameObject it stored.
	/// </summary>
	static GameObject CameraById(int id)
	{
		FsmGameObject stored = new FsmGameObject();
		Host.Run(new EasyTouchGetCamera { cameraId = id, storeCamera = stored });
		return stored.Value;
	}

	[Fact]
	public void TouchQueriesFollowEachFingerDown()
	{
		GameObject ball = new GameObject("Ball");
		GameObject button = new GameObject("Button");
		// Finger 0 touches a picked object and finger 1 touches a UI element, so only finger 1
		// counts as over UI.
		EasyTouch.Raise("On_TouchStart", new Gesture { fingerIndex = 0, pickedObject = ball });
		EasyTouch.Raise("On_TouchStart", new Gesture { fingerIndex = 1, pickedUIElement = button });
		FsmInt count = new FsmInt();
		FsmObject picked = new FsmObject(), element = new FsmObject();
		FsmBool over0 = new FsmBool(), over1 = new FsmBool();
		// The same query array runs again after the reset and writes into the same stores.
		FsmStateAction[] queries =
		{
			new EasyTouchGetTouchCount { storeTouchCount = count },
			new EasyTouchGetCurrentPickedObject { objectId = 0, storePickedObject = picked },
			new EasyTouchGetCurrentPickedUIElement { elementId = 1, storePickedUIElement = element },
			new EasyTouchGetIsFingerOverUIElement { fingerId = 0, storeFingerIsOverUIElement = over0 },
			new EasyTouchGetIsFingerOverUIElement { fingerId = 1, storeFingerIsOverUIElement = over1 }
		};
		Host.Run(queries);
		Assert.Equal(2, count.Value);
		Assert.Same(ball, picked.Value);
		Assert.Same(button, element.Value);
		Assert.False(over0.Value);
		Assert.True(over1.Value);

		// Resetting finger 0 drops the count to 1 and clears the picked object for id 0.
		Host.Run(new EasyTouchResetTouch { fingerIndex = 0 });
		Host.Run(queries);
		Assert.Equal(1, count.Value);
		Assert.Null(picked.Value);
		// The remaining finger is reset directly so later tests start with no touches.
		EasyTouch.ResetTouch(1);
	}

	[Fact]
	public void AnEveryFrameGetterFollowsTheValueAndDoesNotFinish()
	{
		FsmFloat stored = new FsmFloat();
		// With everyFrame set, the getter stays in the state and stores the value again on each
		// update.
		EasyTouchGetSwipeTolerance getter = new EasyTouchGetSwipeTolerance { storeSwipeTolerance = stored, everyFrame = true };
		Fsm fsm = new Fsm(new GameObject("Owner"));
		fsm.Enter(getter);
		foreach (float value in new[] { 1f, 2f })
		{
			// The setter runs outside the Fsm between updates, so each fsm.Update picks up the new
			// tolerance.
			Host.Run(new EasyTouchSetSwipeTolerance { swipeTolerance = value });
			fsm.Update();
			Assert.Equal(value, stored.Value);
		}
		Assert.False(getter.Finished);
		fsm.Exit();
	}
}
