/*
 * PlayMaker action that enables or disables EasyTouch pinch detection on the first update. It
 * repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetEnablePinch : FsmStateAction
	{
		[Tooltip("if Pinch is enabled.")]
		public FsmBool enabled;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetEnablePinch(enabled.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			enabled = null;
			everyFrame = null;
		}
	}
}
