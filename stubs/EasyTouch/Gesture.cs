// Stand-in for the touch library's gesture data, as the host hands it to the gesture events.
using UnityEngine;

public class Gesture
{
	public int fingerIndex;
	public int touchCount;
	public Vector2 startPosition;
	public Vector2 position;
	public float actionTime;
	public float deltaTime;
	public EasyTouch.SwipeDirection swipe;
	public float swipeLength;
	public Vector2 swipeVector;
	public float deltaPinch;
	public float twistAngle;
	public float twoFingerDistance;
	public Camera pickedCamera;
	public GameObject pickedObject;
	public GameObject pickedUIElement;
}
