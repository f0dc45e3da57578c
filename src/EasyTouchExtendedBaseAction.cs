/*
 * Extends the base action with output variables for each property of an EasyTouch Gesture.
 * Subclasses hook EasyTouchGestureEvent to EasyTouch callbacks. When a gesture arrives, it copies
 * the gesture into those variables, raises sendEvent if one is set, and finishes the action, in
 * that order.
 */
using UnityEngine;


namespace HutongGames.PlayMaker.Actions
{
	public class EasyTouchExtendedBaseAction : EasyTouchBaseAction
	{
		[Tooltip("The finger index that raised this event.")]
		public FsmInt storeFingerIndex;
		
		[Tooltip("Count of current touches.")]
		public FsmInt storeTouchCount;
		
		[Tooltip("Start position of the gesture.")]
		public FsmVector2 storeStartPosition;
		
		[Tooltip("Current position of the gesture.")]
		public FsmVector2 storePosition;
		
		[Tooltip("Action time of the gesture.")]
		public FsmFloat storeActionTime;
		
		[Tooltip("Delta time of the gesture.")]
		public FsmFloat storeDeltaTime;
		
		[Tooltip("Stores None, Left, Right, Up, Down, Other as string.")]
		public FsmString storeSwipeType;
		
		[Tooltip("The length of a swipe.")]
		public FsmFloat storeSwipeLength;
		
		[Tooltip("The swipe vector.")]
		public FsmVector2 storeSwipeVector;
		
		[Tooltip("The delta pinch.")]
		public FsmFloat storeDeltaPinch;
		[Tooltip("The twist angle.")]
		public FsmFloat storeTwistAngle;
		
		[Tooltip("The Distance of 2 fingers.")]
		public FsmFloat storeTwoFingerDistance;
		
		[Tooltip("The picked camera.")]
		public FsmObject storePickCamera;
		
		[Tooltip("The picked GameObject. Remember to set Enable auto-select to true in the EasyTouch inspector.")]
		public FsmGameObject storePickObject;
		
		/// <summary>
		/// Copies each Gesture field straight into its matching variable. The only conversion is
		/// swipe, which is stored as its ToString text, the form EasyTouchCompareSwipeType switches
		/// on. pickedCamera goes into a generic FsmObject, and pickedObject goes into an
		/// FsmGameObject.
		/// </summary>
		protected void SetGestureProperties(Gesture g)
		{
			storeFingerIndex.Value = g.fingerIndex;
			storeTouchCount.Value = g.touchCount;
			storeStartPosition.Value = g.startPosition;
			storePosition.Value  = g.position;
			storeActionTime.Value = g.actionTime;
			storeDeltaTime.Value = g.deltaTime;
			storeSwipeType.Value = g.swipe.ToString();
			storeSwipeLength.Value = g.swipeLength;
			storeSwipeVector.Value = g.swipeVector;
			storeDeltaPinch.Value = g.deltaPinch;
			storeTwistAngle.Value = g.twistAngle;
			storeTwoFingerDistance.Value = g.twoFingerDistance;
			storePickCamera.Value = g.pickedCamera;
			storePickObject.Value = g.pickedObject;
		}
		
		/// <summary>
		/// Properties are written before the event is raised, so the state that receives sendEvent
		/// already sees the new values. Unlike PlayMakerSendEvent, this path skips Fsm.Event when
		/// sendEvent is null.
		/// </summary>
		protected void EasyTouchGestureEvent(Gesture g)
		{
			SetGestureProperties(g);
			
			if(sendEvent != null)
			{
				Fsm.Event(sendEvent);
			}
			Finish();

		}
		
		/// <summary>
		/// Clears sendEvent and all fourteen output variables.
		/// </summary>
		public override void Reset()
		{
			sendEvent = null;
			
			storeFingerIndex = null;
			storeTouchCount = null;

			storeStartPosition = null;
			storePosition = null;
			storeActionTime = null;
			storeDeltaTime = null;

			storeSwipeType = null;
			storeSwipeLength = null;
			storeSwipeVector = null;

			storeDeltaPinch = null;
			storeTwistAngle = null;
			storeTwoFingerDistance = null;
			
			storePickCamera = null;
			storePickObject = null;
		}
	}
}
