/*
 * PlayMaker action that turns EasyTouch's two-finger gestures on or off from a bool variable on
 * the first update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetEnable2FingersGesture : FsmStateAction
	{
		[Tooltip("if 2 finger gestures are enabled.")]
		public FsmBool enable2FingersGesture;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetEnable2FingersGesture(enable2FingersGesture.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			enable2FingersGesture = null;
			everyFrame = null;
		}
	}
}
