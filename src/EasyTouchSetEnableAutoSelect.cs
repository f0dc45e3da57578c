/*
 * PlayMaker action that turns EasyTouch's auto-select on or off from a bool variable on the first
 * update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetEnableAutoSelect : FsmStateAction
	{
		[Tooltip("if auto-select is enabled.")]
		public FsmBool enableAutoSelect;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetEnableAutoSelect(enableAutoSelect.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			enableAutoSelect = null;
			everyFrame = null;
		}
	}
}
