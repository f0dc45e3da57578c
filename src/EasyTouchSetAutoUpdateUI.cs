/*
 * PlayMaker action that pushes autoUpdateUI into EasyTouch on the first update. It repeats each
 * frame while everyFrame is true, so the setting follows the variable.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchSetAutoUpdateUI : FsmStateAction
	{
		[Tooltip("UI gets updated automatically.")]
		public FsmBool autoUpdateUI;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetAutoUpdateUI(autoUpdateUI.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			autoUpdateUI = null;
			everyFrame = null;
		}
	}
}
