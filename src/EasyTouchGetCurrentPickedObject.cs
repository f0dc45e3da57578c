/*
 * Fetches EasyTouch.GetCurrentPickedObject for the index held in objectId and stores the result in
 * the generic storePickedObject. It runs once, or each frame when everyFrame is true.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetCurrentPickedObject : FsmStateAction
	{
		[Tooltip("Id of the picked object.")]
		public FsmInt objectId;
		[Tooltip("Store the object got by id.")]
		public FsmObject storePickedObject;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storePickedObject.Value = EasyTouch.GetCurrentPickedObject(objectId.Value);
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			objectId = null;
			storePickedObject = null;
			everyFrame = null;
		}
	}
}
