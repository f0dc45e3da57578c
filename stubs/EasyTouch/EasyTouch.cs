// Stand-in for the touch library: the host raises its gesture events by name, since recognising
// gestures from raw touches is not rebuilt. It keeps each finger that is down with its last
// gesture, the registered cameras, and the settings that the actions get and set.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class EasyTouch
{
	public enum SwipeDirection { None, Left, Right, Up, Down, UpLeft, UpRight, DownLeft, DownRight, Other }

	public enum GesturePriority { Tap, Drag }

	public enum TwoFingerPickMethod { Average, FirstFinger }

	public delegate void TouchHandler(Gesture gesture);

	// Raised by name through Raise, so the compiler sees no use of them.
#pragma warning disable CS0067
	public static event TouchHandler On_Cancel;
	public static event TouchHandler On_Cancel2Fingers;
	public static event TouchHandler On_TouchStart;
	public static event TouchHandler On_TouchDown;
	public static event TouchHandler On_TouchUp;
	public static event TouchHandler On_SimpleTap;
	public static event TouchHandler On_DoubleTap;
	public static event TouchHandler On_LongTapStart;
	public static event TouchHandler On_LongTap;
	public static event TouchHandler On_LongTapEnd;
	public static event TouchHandler On_DragStart;
	public static event TouchHandler On_Drag;
	public static event TouchHandler On_DragEnd;
	public static event TouchHandler On_SwipeStart;
	public static event TouchHandler On_Swipe;
	public static event TouchHandler On_SwipeEnd;
	public static event TouchHandler On_TouchStart2Fingers;
	public static event TouchHandler On_TouchDown2Fingers;
	public static event TouchHandler On_TouchUp2Fingers;
	public static event TouchHandler On_SimpleTap2Fingers;
	public static event TouchHandler On_DoubleTap2Fingers;
	public static event TouchHandler On_LongTapStart2Fingers;
	public static event TouchHandler On_LongTap2Fingers;
	public static event TouchHandler On_LongTapEnd2Fingers;
	public static event TouchHandler On_Twist;
	public static event TouchHandler On_TwistEnd;
	public static event TouchHandler On_PinchIn;
	public static event TouchHandler On_PinchOut;
	public static event TouchHandler On_PinchEnd;
	public static event TouchHandler On_DragStart2Fingers;
	public static event TouchHandler On_Drag2Fingers;
	public static event TouchHandler On_DragEnd2Fingers;
	public static event TouchHandler On_SwipeStart2Fingers;
	public static event TouchHandler On_Swipe2Fingers;
	public static event TouchHandler On_SwipeEnd2Fingers;
#pragma warning restore CS0067

	public static bool enabled = true;
	public static bool enablePinch;
	public static bool enableTwist;
	public static bool enable2FingersGesture;
	public static bool enableAutoSelect;
	public static bool enable2DCollider;
	public static bool secondFingerSimulation;
	public static bool autoUpdatePickedObject;
	public static bool autoUpdateUI;
	public static bool uiCompatibility;
	public static bool nguiCompatibility;
	public static float doubleTapTime;
	public static float longTapTime;
	public static float minPinchLength;
	public static float minTwistAngle;
	public static float stationaryTolerance;
	public static float swipeTolerance;
	public static int pickableLayer2D;
	public static int pickableLayer3D;
	public static GesturePriority gesturePriority;
	public static TwoFingerPickMethod twoFingerPickMethod;

	static readonly Dictionary<int, Gesture> fingers = new Dictionary<int, Gesture>();
	static readonly List<Camera> cameras = new List<Camera>();

	/// <summary>
	/// Raises the named event (On_TouchStart, ...) with the gesture, unless the library is
	/// disabled. The gesture's finger is recorded as down; On_TouchUp and On_Cancel end it.
	/// </summary>
	public static void Raise(string eventName, Gesture gesture)
	{
		FieldInfo field = typeof(EasyTouch).GetField(eventName, BindingFlags.Static | BindingFlags.NonPublic);
		if (field == null || field.FieldType != typeof(TouchHandler))
			throw new ArgumentException("No such event: " + eventName);
		if (!enabled)
			return;
		if (eventName == "On_TouchUp" || eventName == "On_Cancel")
			fingers.Remove(gesture.fingerIndex);
		else
			fingers[gesture.fingerIndex] = gesture;
		TouchHandler handler = (TouchHandler)field.GetValue(null);
		if (handler != null)
			handler(gesture);
	}

	public static bool GetEnabled()
	{
		return enabled;
	}

	public static void SetEnabled(bool value)
	{
		enabled = value;
	}

	public static bool GetEnablePinch()
	{
		return enablePinch;
	}

	public static void SetEnablePinch(bool value)
	{
		enablePinch = value;
	}

	public static bool GetEnableTwist()
	{
		return enableTwist;
	}

	public static void SetEnableTwist(bool value)
	{
		enableTwist = value;
	}

	public static bool GetEnable2FingersGesture()
	{
		return enable2FingersGesture;
	}

	public static void SetEnable2FingersGesture(bool value)
	{
		enable2FingersGesture = value;
	}

	public static bool GetEnableAutoSelect()
	{
		return enableAutoSelect;
	}

	public static void SetEnableAutoSelect(bool value)
	{
		enableAutoSelect = value;
	}

	public static bool GetEnable2DCollider()
	{
		return enable2DCollider;
	}

	public static void SetEnable2DCollider(bool value)
	{
		enable2DCollider = value;
	}

	public static bool GetSecondeFingerSimulation()
	{
		return secondFingerSimulation;
	}

	public static void SetSecondFingerSimulation(bool value)
	{
		secondFingerSimulation = value;
	}

	public static bool GetAutoUpdatePickedObject()
	{
		return autoUpdatePickedObject;
	}

	public static void SetAutoUpdatePickedObject(bool value)
	{
		autoUpdatePickedObject = value;
	}

	public static bool GetAutoUpdateUI()
	{
		return autoUpdateUI;
	}

	public static void SetAutoUpdateUI(bool value)
	{
		autoUpdateUI = value;
	}

	public static bool GetUIComptability()
	{
		return uiCompatibility;
	}

	public static void SetUICompatibily(bool value)
	{
		uiCompatibility = value;
	}

	public static bool GetNGUICompatibility()
	{
		return nguiCompatibility;
	}

	public static void SetNGUICompatibility(bool value)
	{
		nguiCompatibility = value;
	}

	public static float GetDoubleTapTime()
	{
		return doubleTapTime;
	}

	public static void SetDoubleTapTime(float value)
	{
		doubleTapTime = value;
	}

	public static float GetlongTapTime()
	{
		return longTapTime;
	}

	public static void SetLongTapTime(float value)
	{
		longTapTime = value;
	}

	public static float GetMinPinchLength()
	{
		return minPinchLength;
	}

	public static void SetMinPinchLength(float value)
	{
		minPinchLength = value;
	}

	public static float GetMinTwistAngle()
	{
		return minTwistAngle;
	}

	public static void SetMinTwistAngle(float value)
	{
		minTwistAngle = value;
	}

	public static float GetStationaryTolerance()
	{
		return stationaryTolerance;
	}

	public static void SetStationaryTolerance(float value)
	{
		stationaryTolerance = value;
	}

	public static float GetSwipeTolerance()
	{
		return swipeTolerance;
	}

	public static void SetSwipeTolerance(float value)
	{
		swipeTolerance = value;
	}

	public static int Get2DPickableLayer()
	{
		return pickableLayer2D;
	}

	public static void Set2DPickableLayer(int value)
	{
		pickableLayer2D = value;
	}

	public static int Get3DPickableLayer()
	{
		return pickableLayer3D;
	}

	public static void Set3DPickableLayer(int value)
	{
		pickableLayer3D = value;
	}

	public static void SetGesturePriority(GesturePriority value)
	{
		gesturePriority = value;
	}

	public static void SetTwoFingerPickMethod(TwoFingerPickMethod value)
	{
		twoFingerPickMethod = value;
	}

	/// <summary>
	/// The guiCamera flag is ignored in this stub, unlike the library, which keeps it with the
	/// camera it records.
	/// </summary>
	public static void AddCamera(Camera camera, bool guiCamera)
	{
		if (!cameras.Contains(camera))
			cameras.Add(camera);
	}

	public static Camera GetCamera(int index)
	{
		return index >= 0 && index < cameras.Count ? cameras[index] : null;
	}

	public static void RemoveCamera(Camera camera)
	{
		cameras.Remove(camera);
	}

	/// <summary>
	/// Counts the fingers recorded by Raise, each kept until On_TouchUp, On_Cancel or ResetTouch;
	/// the library instead counts the touches its input reports.
	/// </summary>
	public static int GetTouchCount()
	{
		return fingers.Count;
	}

	/// <summary>
	/// Returns the picked object of the finger's last raised gesture, or null if that finger is not
	/// down; the library instead picks anew from the finger's position.
	/// </summary>
	public static GameObject GetCurrentPickedObject(int fingerIndex)
	{
		Gesture gesture;
		return fingers.TryGetValue(fingerIndex, out gesture) ? gesture.pickedObject : null;
	}

	public static GameObject GetCurrentPickedUIElement(int fingerIndex)
	{
		Gesture gesture;
		return fingers.TryGetValue(fingerIndex, out gesture) ? gesture.pickedUIElement : null;
	}

	public static bool IsFingerOverUIElement(int fingerIndex)
	{
		return GetCurrentPickedUIElement(fingerIndex) != null;
	}

	public static void ResetTouch(int fingerIndex)
	{
		fingers.Remove(fingerIndex);
	}
}
