/*
 * Base action holding one FsmEvent, sendEvent, and a helper that raises it on this action's FSM.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	public class EasyTouchBaseAction : FsmStateAction
	{
		[Tooltip("Event get raised when the action finished.")]
		public FsmEvent sendEvent;

		protected void PlayMakerSendEvent()
		{
			Fsm.Event(sendEvent);
		}
	}
}
