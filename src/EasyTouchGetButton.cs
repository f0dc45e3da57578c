/*
 * Turns ETCInput button state for buttonName into FSM events on update, once or every frame with
 * everyFrame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetButton : FsmStateAction
	{
		[Tooltip("The name of the button.")]
		[RequiredField]
		public FsmString buttonName;

		[Tooltip("Sends when the button is triggered down.")]
		public FsmEvent buttonDown;

		[Tooltip("Sends when the button is down, also when it's pressed while entering the state.")]
		public FsmEvent buttonPressed;

		[Tooltip("Sends when the button is up (after down).")]
		public FsmEvent buttonUp;

		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			// Down and up are exclusive through else-if, with down tested first. Pressed is tested
			// on its own, so on the frame a button goes down, both buttonDown and buttonPressed
			// can be sent, in that order.
			if(ETCInput.GetButtonDown(buttonName.Value))
			{
				Fsm.Event(buttonDown);
			}else if(ETCInput.GetButtonUp(buttonName.Value))
			{
				Fsm.Event(buttonUp);
			}
			
			if(ETCInput.GetButton(buttonName.Value))
			{
				Fsm.Event(buttonPressed);
			}
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			everyFrame = null;
		}
	}
}
