using System;
using System.Reflection;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using Xunit;

public class GestureTests
{
	/// <summary>
	/// Every member of the enum becomes one case, so a member added there needs an On_ event of the
	/// same name in EasyTouch, or Raise throws.
	/// </summary>
	public static TheoryData<EasyTouchGestureType> GestureTypes = new TheoryData<EasyTouchGestureType>(Enum.GetValues<EasyTouchGestureType>());

	[Theory]
	[MemberData(nameof(GestureTypes))]
	public void AGestureSendsTheEventOnlyWhileTheStateIsActive(EasyTouchGestureType type)
	{
		Fsm fsm = new Fsm(new GameObject("Owner"));
		EasyTouchGesture action = new EasyTouchGesture { gesture = type, sendEvent = new FsmEvent("got") };
		fsm.Enter(action);
		// No Update runs before the asserts, so the event must be sent inside the Raise call; a
		// default Gesture has finger 0 and nothing picked.
		EasyTouch.Raise("On_" + type, new Gesture());
		Assert.Single(fsm.sentEvents);
		Assert.True(action.Finished);

		fsm.Exit();
		// Once the state has exited, the same event must not reach the action again: the count has
		// to stay at one.
		EasyTouch.Raise("On_" + type, new Gesture());
		Assert.Single(fsm.sentEvents);
	}

	[Fact]
	public void AGestureIsStoredInEveryVariable()
	{
		GameObject player = new GameObject("Player");
		Camera camera = new GameObject("Camera").AddComponent<Camera>();
		Fsm fsm = new Fsm(player);
		EasyTouchGesture action = new EasyTouchGesture { gesture = EasyTouchGestureType.Swipe };
		// No variables are set here; Enter gives each null store field a new variable, and the
		// asserts read those after Exit.
		fsm.Enter(action);
		EasyTouch.Raise("On_Swipe", new Gesture
		{
			fingerIndex = 1, touchCount = 2, startPosition = new Vector2(3, 4), position = new Vector2(5, 6),
			actionTime = 7, deltaTime = 8, swipe = EasyTouch.SwipeDirection.UpLeft, swipeLength = 9,
			swipeVector = new Vector2(10, 11), deltaPinch = 12, twistAngle = 13, twoFingerDistance = 14,
			pickedCamera = camera, pickedObject = player
		});
		fsm.Exit();

		Assert.Equal(1, action.storeFingerIndex.Value);
		Assert.Equal(2, action.storeTouchCount.Value);
		Assert.Equal(new Vector2(3, 4), action.storeStartPosition.Value);
		Assert.Equal(new Vector2(5, 6), action.storePosition.Value);
		Assert.Equal(7, action.storeActionTime.Value);
		Assert.Equal(8, action.storeDeltaTime.Value);
		Assert.Equal("UpLeft", action.storeSwipeType.Value);
		Assert.Equal(9, action.storeSwipeLength.Value);
		Assert.Equal(new Vector2(10, 11), action.storeSwipeVector.Value);
		Assert.Equal(12, action.storeDeltaPinch.Value);
		Assert.Equal(13, action.storeTwistAngle.Value);
		Assert.Equal(14, action.storeTwoFingerDistance.Value);
		Assert.Same(camera, action.storePickCamera.Value);
		Assert.Same(player, action.storePickObject.Value);
	}

	/// <summary>
	/// Tap type names differ from event names for the two-finger start and end, for example
	/// LongTap2FingersStart answers On_LongTapStart2Fingers; these pairs fix that mapping.
	/// </summary>
	[Theory]
	[InlineData(EasyTouchTapGestureType.SimpleTap, "On_SimpleTap")]
	[InlineData(EasyTouchTapGestureType.LongTap, "On_LongTap")]
	[InlineData(EasyTouchTapGestureType.LongTapStart, "On_LongTapStart")]
	[InlineData(EasyTouchTapGestureType.LongTapEnd, "On_LongTapEnd")]
	[InlineData(EasyTouchTapGestureType.LongTap2Fingers, "On_LongTap2Fingers")]
	[InlineData(EasyTouchTapGestureType.LongTap2FingersStart, "On_LongTapStart2Fingers")]
	[InlineData(EasyTouchTapGestureType.LongTap2FingersEnd, "On_LongTapEnd2Fingers")]
	public void EachTapTypeAnswersItsOwnEvent(EasyTouchTapGestureType type, string eventName)
	{
		Fsm fsm = new Fsm(new GameObject("Owner"));
		EasyTouchTapGesture action = new EasyTouchTapGesture { gesture = type, sendEvent = new FsmEvent("tap") };
		fsm.Enter(action);
		EasyTouch.Raise(eventName, new Gesture());
		fsm.Exit();
		Assert.Single(fsm.sentEvents);
		Assert.True(action.Finished);
	}

	[Fact]
	public void ATapOnASpecificTargetIgnoresOtherObjects()
	{
		GameObject target = new GameObject("Target");
		Fsm fsm = new Fsm(new GameObject("Owner"));
		EasyTouchTapGesture action = new EasyTouchTapGesture
		{
			gesture = EasyTouchTapGestureType.SimpleTap,
			specificTargetGameObject = true,
			targetGameObject = new FsmOwnerDefault { useOwner = false, GameObject = target },
			sendEvent = new FsmEvent("tap")
		};
		fsm.Enter(action);
		// A tap on the owner must be ignored when another object is the target: no event, and the
		// action stays unfinished for the next tap.
		EasyTouch.Raise("On_SimpleTap", new Gesture { pickedObject = fsm.Owner });
		Assert.Empty(fsm.sentEvents);
		Assert.False(action.Finished);

		EasyTouch.Raise("On_SimpleTap", new Gesture { pickedObject = target });
		fsm.Exit();
		Assert.Single(fsm.sentEvents);
		Assert.True(action.Finished);
	}

	[Fact]
	public void AStoredSwipeRoutesToItsEvent()
	{
		// One variable is shared: Enter keeps it because it is not null, the gesture writes the
		// direction into it, and CompareSwipe reads it back; for example Left is stored as "Left"
		// and routes to leftSwipe, while None must fall to unknownSwipe.
		FsmString swipeType = new FsmString();
		foreach (EasyTouch.SwipeDirection swipe in Enum.GetValues<EasyTouch.SwipeDirection>())
		{
			Fsm fsm = new Fsm(new GameObject("Owner"));
			fsm.Enter(new EasyTouchGesture { gesture = EasyTouchGestureType.SwipeEnd, storeSwipeType = swipeType });
			EasyTouch.Raise("On_SwipeEnd", new Gesture { swipe = swipe });
			fsm.Exit();
			Assert.Equal(swipe == EasyTouch.SwipeDirection.None ? "unknown" : swipe.ToString(), CompareSwipe(swipeType));
		}
		// Empty text and a name that is no direction must both route to unknownSwipe, not
		// otherSwipe.
		Assert.Equal("unknown", CompareSwipe(""));
		Assert.Equal("unknown", CompareSwipe("Sideways"));
	}

	static string CompareSwipe(FsmString swipeType)
	{
		Fsm fsm = Host.Run(new EasyTouchCompareSwipeType
		{
			swipeType = swipeType, upSwipe = new FsmEvent("Up"), upLeftSwipe = new FsmEvent("UpLeft"),
			upRightSwipe = new FsmEvent("UpRight"), rightSwipe = new FsmEvent("Right"), downSwipe = new FsmEvent("Down"),
			downLeftSwipe = new FsmEvent("DownLeft"), downRightSwipe = new FsmEvent("DownRight"),
			leftSwipe = new FsmEvent("Left"), otherSwipe = new FsmEvent("Other"), unknownSwipe = new FsmEvent("unknown")
		});
		return Assert.Single(fsm.sentEvents).Name;
	}

	[Theory]
	[InlineData(typeof(EasyTouchGesture))]
	[InlineData(typeof(EasyTouchCompareSwipeType))]
	public void ResetClearsEveryStoreVariableAndEvent(Type actionType)
	{
		FsmStateAction action = (FsmStateAction)Activator.CreateInstance(actionType);
		// Every field named store... or of type FsmEvent is set non-null, each event named after
		// its field, so a binding that Reset misses stays set and fails the check.
		FieldInfo[] bindings = Array.FindAll(actionType.GetFields(), field => field.Name.StartsWith("store") || field.FieldType == typeof(FsmEvent));
		foreach (FieldInfo field in bindings)
			field.SetValue(action, field.FieldType == typeof(FsmEvent) ? new FsmEvent(field.Name) : Activator.CreateInstance(field.FieldType));

		action.Reset();
		Assert.All(bindings, field => Assert.Null(field.GetValue(action)));
	}
}
