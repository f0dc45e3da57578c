/*
 * Routes on a swipe direction string, such as the text EasyTouchExtendedBaseAction writes to
 * storeSwipeType. On entry it sends exactly one of ten FSM events and then finishes. Nine cases
 * match exact names, and everything else maps to unknownSwipe.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	[Tooltip("Compares a swipeType string stored by a EasyTouch gesture and sends the event.")]
	public class EasyTouchCompareSwipeType : FsmStateAction
	{
		[Tooltip("The swipeType stored string.")]
		public FsmString swipeType;

		[Tooltip("Sends if the swipe is a UP swipe.")]
		public FsmEvent upSwipe;

		[Tooltip("Sends if the swipe is a UP LEFT swipe.")]
		public FsmEvent upLeftSwipe;

		[Tooltip("Sends if the swipe is a UP RIGHT swipe.")]
		public FsmEvent upRightSwipe;

		[Tooltip("Sends if the swipe is a RIGHT swipe.")]
		public FsmEvent rightSwipe;

		[Tooltip("Sends if the swipe is a DOWN swipe.")]
		public FsmEvent downSwipe;

		[Tooltip("Sends if the swipe is a DOWN LEFT swipe.")]
		public FsmEvent downLeftSwipe;

		[Tooltip("Sends if the swipe is a DOWN RIGHT swipe.")]
		public FsmEvent downRightSwipe;

		[Tooltip("Sends if the swipe is a LEFT swipe.")]
		public FsmEvent leftSwipe;

		[Tooltip("Sends if the swipe is a not defined swipe.")]
		public FsmEvent otherSwipe;

		[Tooltip("Sends if the swipe type is unknown.")]
		public FsmEvent unknownSwipe;
		public override void OnEnter()
		{
			// Matching is exact and case-sensitive. "Up" sends upSwipe, but "up", "None" or an
			// empty string fall to default and send unknownSwipe. A null Value also reaches
			// default, because a C# string switch only matches null against a null case.
			switch(swipeType.Value)
			{
			case "Up":
				Fsm.Event(upSwipe);
				break;
			case "UpLeft":
				Fsm.Event(upLeftSwipe);
				break;
			case "UpRight":
				Fsm.Event(upRightSwipe);
				break;
			case "Right":
				Fsm.Event(rightSwipe);
				break;
			case "Down":
				Fsm.Event(downSwipe);
				break;
			case "DownLeft":
				Fsm.Event(downLeftSwipe);
				break;
			case "DownRight":
				Fsm.Event(downRightSwipe);
				break;
			case "Left":
				Fsm.Event(leftSwipe);
				break;
			case "Other":
				Fsm.Event(otherSwipe);
				break;
			default:
				Fsm.Event(unknownSwipe);
				break;
			}
			
			// Finish runs after the event is sent, whatever branch was taken, so the action never
			// waits across frames.
			Finish();
		}

		/// <summary>
		/// Clears all ten events.
		/// </summary>
		public override void Reset()
		{
			upSwipe = null;
			upLeftSwipe = null;
			upRightSwipe = null;
			rightSwipe = null;
			downSwipe = null;
			downLeftSwipe = null;
			downRightSwipe = null;
			leftSwipe = null;
			otherSwipe = null;
			unknownSwipe = null;
		}
	}
}
