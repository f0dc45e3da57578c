/*
 * PlayMaker action that sets EasyTouch's swipe tolerance from a float variable on the first
 * update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetSwipeTolerance : FsmStateAction
	{
		[Tooltip("the swipe tolerance value.")]
		public FsmFloat swipeTolerance;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetSwipeTolerance(swipeTolerance.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			swipeTolerance = null;
			everyFrame = null;
		}
	}
}
