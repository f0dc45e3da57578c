/*
 * PlayMaker action that copies whether EasyTouch as a whole is enabled into storeEnabled. It reads
 * once and finishes, or keeps reading each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetEnabled : FsmStateAction
	{
		[Tooltip("Store if EasyTouch is enabled.")]
		public FsmBool storeEnabled;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeEnabled.Value = EasyTouch.GetEnabled();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeEnabled = null;
			everyFrame = null;
		}
	}
}
