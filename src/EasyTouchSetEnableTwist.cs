/*
 * PlayMaker action that enables or disables EasyTouch twist detection on the first update. It
 * repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetEnableTwist : FsmStateAction
	{
		[Tooltip("if Twist is enabled.")]
		public FsmBool enabled;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetEnableTwist(enabled.Value);
			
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
