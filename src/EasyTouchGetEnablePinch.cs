/*
 * PlayMaker action that copies EasyTouch's pinch-enabled flag into storeEnabled. It reads the flag
 * on the first update, and again each frame only while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetEnablePinch : FsmStateAction
	{
		[Tooltip("Store if Pinch is enabled.")]
		public FsmBool storeEnabled;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeEnabled.Value = EasyTouch.GetEnablePinch();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeEnabled = null;
			everyFrame = null;
		}
	}
}
