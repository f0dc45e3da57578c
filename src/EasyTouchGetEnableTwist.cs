/*
 * PlayMaker action that copies EasyTouch's twist-enabled flag into storeEnabled. It reads the flag
 * on the first update, and again each frame only while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetEnableTwist : FsmStateAction
	{
		[Tooltip("Store if Twist is enabled.")]
		public FsmBool storeEnabled;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeEnabled.Value = EasyTouch.GetEnableTwist();
			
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
