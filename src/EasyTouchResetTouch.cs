/*
 * PlayMaker action that calls EasyTouch.ResetTouch for the given finger index. It runs on the
 * first update and, while everyFrame is true, again every frame.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchResetTouch : FsmStateAction
	{
		[Tooltip("finger index.")]
		public FsmInt fingerIndex;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.ResetTouch(fingerIndex.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			everyFrame = null;
		}
	}
}
