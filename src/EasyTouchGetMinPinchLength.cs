/*
 * PlayMaker action that reads EasyTouch's minimum pinch length into a float variable. It does this
 * once on the first update, or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetMinPinchLength : FsmStateAction
	{
		[Tooltip("Store the min pinch length value.")]
		public FsmFloat storeMinPinchLength;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeMinPinchLength.Value = EasyTouch.GetMinPinchLength();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeMinPinchLength = null;
			everyFrame = null;
		}
	}
}
