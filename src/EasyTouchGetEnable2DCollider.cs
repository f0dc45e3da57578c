/*
 * Stores the result of EasyTouch.GetEnable2DCollider in storeEnable2DCollider on update. It
 * finishes after one read unless everyFrame asks for a fresh value each frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetEnable2DCollider : FsmStateAction
	{
		[Tooltip("Store if the 2D collider is enabled.")]
		public  FsmBool storeEnable2DCollider;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeEnable2DCollider.Value = EasyTouch.GetEnable2DCollider();
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			storeEnable2DCollider = null;
			everyFrame = null;
		}
	}
}
