/*
 * Copies EasyTouch.GetEnable2FingersGesture into storeEnable2FingersGesture in OnUpdate.
 * everyFrame decides between a single read followed by Finish and a read on every frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetEnable2FingersGesture : FsmStateAction
	{
		[Tooltip("Store if 2 finger gestures are enabled.")]
		public FsmBool storeEnable2FingersGesture;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		public override void OnUpdate()
		{
			storeEnable2FingersGesture.Value = EasyTouch.GetEnable2FingersGesture();
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			storeEnable2FingersGesture = null;
			everyFrame = null;
		}
	}
}
