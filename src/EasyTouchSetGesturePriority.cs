/*
 * PlayMaker action that sets EasyTouch's gesture priority from a plain enum field on the first
 * update, repeating while everyFrame is true. Reset puts the priority back to Tap.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchSetGesturePriority : FsmStateAction
	{
		public EasyTouch.GesturePriority priority;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			EasyTouch.SetGesturePriority(priority);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			priority = EasyTouch.GesturePriority.Tap;
			everyFrame = null;
		}
	}
}
