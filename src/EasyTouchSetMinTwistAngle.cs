/*
 * PlayMaker action that sets EasyTouch's minimum twist angle from a float variable on the first
 * update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetMinTwistAngle : FsmStateAction
	{
		[Tooltip("the min twist angle value.")]
		public FsmFloat minTwistAngle;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetMinTwistAngle(minTwistAngle.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			minTwistAngle = null;
			everyFrame = null;
		}
	}
}
