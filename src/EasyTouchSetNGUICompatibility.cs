/*
 * PlayMaker action that turns EasyTouch's NGUI compatibility on or off on the first update. It
 * repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetNGUICompatibility : FsmStateAction
	{
		[Tooltip("if NGUI is compatible.")]
		public FsmBool compatibility;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetNGUICompatibility(compatibility.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			compatibility = null;
			everyFrame = null;
		}
	}
}
