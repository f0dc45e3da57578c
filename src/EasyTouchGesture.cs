/*
 * Waits in a state for one chosen EasyTouch gesture and reports it through the output variables of
 * EasyTouchExtendedBaseAction. OnEnter attaches the inherited EasyTouchGestureEvent handler to the
 * single EasyTouch event selected by gesture. OnExit detaches it from the same event, so the
 * handler is live only while the state is active. The action does not finish in OnEnter. It
 * finishes when the handler first runs, which copies the gesture, sends sendEvent and calls
 * Finish.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGesture : EasyTouchExtendedBaseAction
	{

		/// <summary>
		/// Read twice, in OnEnter and in OnExit, to pick the event to attach to and detach from. It
		/// must not change while the state is active, or OnExit detaches from a different event and
		/// the first subscription stays.
		/// </summary>
		[RequiredField]
		[Tooltip("The gesture you want to receive.")]
		public EasyTouchGestureType gesture;

		/// <summary>
		/// Each call adds one subscription, balanced by the matching removal in OnExit. A gesture
		/// value matched by no case attaches nothing, so the action then never finishes by itself.
		/// </summary>
		public override void OnEnter()
		{
			switch (gesture)
			{
			// There is one case per gesture type, each binding the same handler. Adding a new
			// gesture type needs a case here and an identical one in OnExit.
			case EasyTouchGestureType.Cancel:
				EasyTouch.On_Cancel +=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Cancel2Fingers:
				EasyTouch.On_Cancel2Fingers +=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchStart:
				EasyTouch.On_TouchStart+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchDown:
				EasyTouch.On_TouchDown+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchUp:
				EasyTouch.On_TouchUp+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SimpleTap:
				EasyTouch.On_SimpleTap+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DoubleTap:
				EasyTouch.On_DoubleTap+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapStart:
				EasyTouch.On_LongTapStart+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTap:
				EasyTouch.On_LongTap+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapEnd:
				EasyTouch.On_LongTapEnd+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragStart:
				EasyTouch.On_DragStart+=EasyTouchGestureEvent;
				break;
			// If On_Drag fires again after the handler has finished the action, the handler runs
			// again and overwrites the variables, since only OnExit removes it.
			case EasyTouchGestureType.Drag:
				EasyTouch.On_Drag+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragEnd:
				EasyTouch.On_DragEnd+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeStart:
				EasyTouch.On_SwipeStart+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Swipe:
				EasyTouch.On_Swipe+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeEnd:
				EasyTouch.On_SwipeEnd+=EasyTouchGestureEvent;
				break;
			// Two-finger gestures use the same handler as one-finger ones. twoFingerDistance,
			// twistAngle and deltaPinch are copied for every gesture type alike, with no separate
			// two-finger path.
			case EasyTouchGestureType.TouchStart2Fingers:
				EasyTouch.On_TouchStart2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchDown2Fingers:
				EasyTouch.On_TouchDown2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchUp2Fingers:
				EasyTouch.On_TouchUp2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SimpleTap2Fingers:
				EasyTouch.On_SimpleTap2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DoubleTap2Fingers:
				EasyTouch.On_DoubleTap2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapStart2Fingers:
				EasyTouch.On_LongTapStart2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTap2Fingers:
				EasyTouch.On_LongTap2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapEnd2Fingers:
				EasyTouch.On_LongTapEnd2Fingers+=EasyTouchGestureEvent;
				break;
			// Twist and pinch values reach storeTwistAngle and storeDeltaPinch through that shared
			// handler, not through anything specific to these cases.
			case EasyTouchGestureType.Twist:
				EasyTouch.On_Twist+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TwistEnd:
				EasyTouch.On_TwistEnd+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.PinchIn:
				EasyTouch.On_PinchIn+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.PinchOut:
				EasyTouch.On_PinchOut+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.PinchEnd:
				EasyTouch.On_PinchEnd+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragStart2Fingers:
				EasyTouch.On_DragStart2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Drag2Fingers:
				EasyTouch.On_Drag2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragEnd2Fingers:
				EasyTouch.On_DragEnd2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeStart2Fingers:
				EasyTouch.On_SwipeStart2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Swipe2Fingers:
				EasyTouch.On_Swipe2Fingers+=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeEnd2Fingers:
				EasyTouch.On_SwipeEnd2Fingers+=EasyTouchGestureEvent;
				break;
			}
		}
		
		/// <summary>
		/// Mirrors OnEnter case for case, removing the handler with -= from the event selected by
		/// the current gesture. Both switches must stay in step: a case present only in OnEnter
		/// leaves the handler attached, so it would still run after the state exits.
		/// </summary>
		public override void OnExit ()
		{
			switch (gesture)
			{
			// Removal works by delegate equality, matching the EasyTouchGestureEvent delegate on
			// this same action instance that OnEnter added.
			case EasyTouchGestureType.Cancel:
				EasyTouch.On_Cancel -=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Cancel2Fingers:
				EasyTouch.On_Cancel2Fingers -=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchStart:
				EasyTouch.On_TouchStart-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchDown:
				EasyTouch.On_TouchDown-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchUp:
				EasyTouch.On_TouchUp-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SimpleTap:
				EasyTouch.On_SimpleTap-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DoubleTap:
				EasyTouch.On_DoubleTap-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapStart:
				EasyTouch.On_LongTapStart-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTap:
				EasyTouch.On_LongTap-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapEnd:
				EasyTouch.On_LongTapEnd-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragStart:
				EasyTouch.On_DragStart-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Drag:
				EasyTouch.On_Drag-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragEnd:
				EasyTouch.On_DragEnd-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeStart:
				EasyTouch.On_SwipeStart-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Swipe:
				EasyTouch.On_Swipe-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeEnd:
				EasyTouch.On_SwipeEnd-=EasyTouchGestureEvent;
				break;
			// Two-finger removals follow the same order as in OnEnter, which only eases
			// side-by-side checking; each case is independent.
			case EasyTouchGestureType.TouchStart2Fingers:
				EasyTouch.On_TouchStart2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchDown2Fingers:
				EasyTouch.On_TouchDown2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TouchUp2Fingers:
				EasyTouch.On_TouchUp2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SimpleTap2Fingers:
				EasyTouch.On_SimpleTap2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DoubleTap2Fingers:
				EasyTouch.On_DoubleTap2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapStart2Fingers:
				EasyTouch.On_LongTapStart2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTap2Fingers:
				EasyTouch.On_LongTap2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.LongTapEnd2Fingers:
				EasyTouch.On_LongTapEnd2Fingers-=EasyTouchGestureEvent;
				break;
			// Twist and pinch removals, like the rest, must name the exact event used in OnEnter.
			case EasyTouchGestureType.Twist:
				EasyTouch.On_Twist-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.TwistEnd:
				EasyTouch.On_TwistEnd-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.PinchIn:
				EasyTouch.On_PinchIn-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.PinchOut:
				EasyTouch.On_PinchOut-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.PinchEnd:
				EasyTouch.On_PinchEnd-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragStart2Fingers:
				EasyTouch.On_DragStart2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Drag2Fingers:
				EasyTouch.On_Drag2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.DragEnd2Fingers:
				EasyTouch.On_DragEnd2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeStart2Fingers:
				EasyTouch.On_SwipeStart2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.Swipe2Fingers:
				EasyTouch.On_Swipe2Fingers-=EasyTouchGestureEvent;
				break;
			case EasyTouchGestureType.SwipeEnd2Fingers:
				EasyTouch.On_SwipeEnd2Fingers-=EasyTouchGestureEvent;
				break;
			}
		}
	}
}
