/*
 * PlayMaker action that reads EasyTouch's minimum twist angle into a float variable. It does this
 * once on the first update, or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetMinTwistAngle : FsmStateAction
	{
		[Tooltip("Store the min twist angle value.")]
		public FsmFloat storeMinTwistAngle;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeMinTwistAngle.Value = EasyTouch.GetMinTwistAngle();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeMinTwistAngle = null;
			everyFrame = null;
		}
	}
}
