/*
 * PlayMaker action that reads EasyTouch's swipe tolerance into a float variable. It does this once
 * on the first update, or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetSwipeTolerance : FsmStateAction
	{
		[Tooltip("Store the swipe tolerance value.")]
		public FsmFloat storeSwipeTolerance;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeSwipeTolerance.Value = EasyTouch.GetSwipeTolerance();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeSwipeTolerance = null;
			everyFrame = null;
		}
	}
}
