/*
 * PlayMaker action that sets EasyTouch's double tap time from a float variable on the first
 * update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchSetDoubleTapTime : FsmStateAction
	{
		[Tooltip("double tap time.")]
		public FsmFloat doubleTapTime;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetDoubleTapTime(doubleTapTime.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			doubleTapTime = null;
			everyFrame = null;
		}
	}
}
