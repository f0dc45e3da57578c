/*
 * Stores EasyTouch.GetEnableAutoSelect in storeEnableAutoSelect on update. It finishes after one
 * read unless everyFrame keeps refreshing the value each frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetEnableAutoSelect : FsmStateAction
	{
		[Tooltip("Store if auto-select is enabled.")]
		public  FsmBool storeEnableAutoSelect;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		public override void OnUpdate()
		{
			storeEnableAutoSelect.Value = EasyTouch.GetEnableAutoSelect();
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			storeEnableAutoSelect = null;
			everyFrame = null;
		}
	}
}
