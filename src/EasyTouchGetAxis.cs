/*
 * Polls ETCInput.GetAxis for the axis named by axisName and stores the float in storeAxisValue,
 * once or every frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetAxis : FsmStateAction
	{
		[Tooltip("The axis name you want to store.")]
		public FsmString axisName;

		[Tooltip("Store the axis value.")]
		public FsmFloat storeAxisValue;

		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;

		public override void OnUpdate()
		{
			// The name is read again on each call, so changing axisName while polling switches
			// axes.
			storeAxisValue.Value = ETCInput.GetAxis(axisName.Value);
			
			if (!everyFrame.Value)
				Finish();
		}

		public override void Reset()
		{
			storeAxisValue = null;
			everyFrame = null;
		}
	}
}
