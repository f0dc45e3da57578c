/*
 * PlayMaker action that pushes autoUpdatePickedObject into EasyTouch on the first update. It
 * repeats each frame while everyFrame is true, so the setting tracks a changing variable.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchSetAutoUpdatePickedObject : FsmStateAction
	{
		[Tooltip("auto update picked object.")]
		public FsmBool autoUpdatePickedObject;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetAutoUpdatePickedObject(autoUpdatePickedObject.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			autoUpdatePickedObject = null;
			everyFrame = null;
		}
	}
}
