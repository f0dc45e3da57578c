/*
 * Stores EasyTouch.GetAutoUpdateUI in storeAutoUpdateUI on update. It finishes after one read
 * unless everyFrame keeps it polling each frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetAutoUpdateUI : FsmStateAction
	{
		[Tooltip("Store if the UI gets updated automatically.")]
		public FsmBool storeAutoUpdateUI;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeAutoUpdateUI.Value = EasyTouch.GetAutoUpdateUI();
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			storeAutoUpdateUI = null;
			everyFrame = null;
		}
	}
}
