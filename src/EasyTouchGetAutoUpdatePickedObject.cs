/*
 * Copies EasyTouch.GetAutoUpdatePickedObject into storeAutoUpdatePickedObject during OnUpdate, so
 * the first read happens on the first update rather than on entry. Without everyFrame it finishes
 * right after.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetAutoUpdatePickedObject : FsmStateAction
	{
		[Tooltip("Store if the auto picked object get updated automatically.")]
		public FsmBool storeAutoUpdatePickedObject;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		public override void OnUpdate()
		{
			storeAutoUpdatePickedObject.Value = EasyTouch.GetAutoUpdatePickedObject();
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			storeAutoUpdatePickedObject = null;
			everyFrame = null;
		}
	}
}
