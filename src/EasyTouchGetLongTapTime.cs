/*
 * PlayMaker action that reads EasyTouch's long tap time into a float variable. It does this once
 * on the first update, or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetLongTapTime : FsmStateAction
	{
		[Tooltip("Store the long tap time value.")]
		public FsmFloat storeLongTapTime;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeLongTapTime.Value = EasyTouch.GetlongTapTime();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeLongTapTime = null;
			everyFrame = null;
		}
	}
}
