/*
 * Names the gestures an action can wait for; "On_" plus a member's name gives the event that the
 * program and tests raise for it, so renaming a member makes EasyTouch.Raise throw.
 */
namespace HutongGames.PlayMaker.Actions
{
	/// <summary>
	/// The EasyTouch gestures that EasyTouchGesture can receive, one per EasyTouch event.
	/// </summary>
	public enum EasyTouchGestureType
	{
		Cancel,
		Cancel2Fingers,
		TouchStart,
		TouchDown,
		TouchUp,
		SimpleTap,
		DoubleTap,
		LongTapStart,
		LongTap,
		LongTapEnd,
		DragStart,
		Drag,
		DragEnd,
		SwipeStart,
		Swipe,
		SwipeEnd,
		TouchStart2Fingers,
		TouchDown2Fingers,
		TouchUp2Fingers,
		SimpleTap2Fingers,
		DoubleTap2Fingers,
		LongTapStart2Fingers,
		LongTap2Fingers,
		LongTapEnd2Fingers,
		Twist,
		TwistEnd,
		PinchIn,
		PinchOut,
		PinchEnd,
		DragStart2Fingers,
		Drag2Fingers,
		DragEnd2Fingers,
		SwipeStart2Fingers,
		Swipe2Fingers,
		SwipeEnd2Fingers
	}
}
