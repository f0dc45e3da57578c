/*
 * PlayMaker action that stores whether EasyTouch reports NGUI compatibility as on. It reads once
 * on the first update, or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetNGUICompatibility : FsmStateAction
	{
		[Tooltip("Store if NGUI is compatible.")]
		public FsmBool storeCompatibility;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeCompatibility.Value = EasyTouch.GetNGUICompatibility();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeCompatibility = null;
			everyFrame = null;
		}
	}
}
