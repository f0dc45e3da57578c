/*
 * PlayMaker action that sets EasyTouch's long tap time from a float variable on the first update.
 * It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetLongTapTime : FsmStateAction
	{
		[Tooltip("long tap time value.")]
		public FsmFloat longTapTime;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetLongTapTime(longTapTime.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			longTapTime = null;
			everyFrame = null;
		}
	}
}
