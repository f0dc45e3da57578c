/*
 * PlayMaker action that stores EasyTouch's current touch count in an int variable. It reads once
 * on the first update, or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetTouchCount : FsmStateAction
	{
		[Tooltip("Store the touch count.")]
		public FsmInt storeTouchCount;

		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;

		public override void OnUpdate()
		{
			storeTouchCount.Value = EasyTouch.GetTouchCount();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeTouchCount = null;
			everyFrame = null;
		}
	}
}
