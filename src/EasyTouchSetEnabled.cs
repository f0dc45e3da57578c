/*
 * PlayMaker action that enables or disables EasyTouch as a whole on the first update. It repeats
 * each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetEnabled : FsmStateAction
	{
		[Tooltip("if EasyTouch is enabled.")]
		public FsmBool enabled;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetEnabled(enabled.Value);
			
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
