/*
 * Reads EasyTouch.GetDoubleTapTime into the float storeDoubleTapTime on update. With everyFrame
 * false it finishes after that single read, and otherwise it refreshes the value every frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetDoubleTapTime : FsmStateAction
	{
		[Tooltip("Store the object got by id.")]
		public FsmFloat storeDoubleTapTime;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeDoubleTapTime.Value = EasyTouch.GetDoubleTapTime();
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			storeDoubleTapTime = null;
			everyFrame = null;
		}
	}
}
