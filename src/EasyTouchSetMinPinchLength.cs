/*
 * PlayMaker action that sets EasyTouch's minimum pinch length from a float variable on the first
 * update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetMinPinchLength : FsmStateAction
	{
		[Tooltip("the min pinch length value.")]
		public FsmFloat minPinchLength;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetMinPinchLength(minPinchLength.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			minPinchLength = null;
			everyFrame = null;
		}
	}
}
