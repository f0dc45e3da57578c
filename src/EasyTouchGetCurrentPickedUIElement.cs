/*
 * Stores EasyTouch.GetCurrentPickedUIElement(elementId) in storePickedUIElement on update. It
 * finishes unless everyFrame is true, in which case the id is read again and the lookup repeated
 * every frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetCurrentPickedUIElement : FsmStateAction
	{
		[Tooltip("Id of the picked UI element.")]
		public FsmInt elementId;
		[Tooltip("Store the element got by id.")]
		public FsmObject storePickedUIElement;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storePickedUIElement.Value = EasyTouch.GetCurrentPickedUIElement(elementId.Value);
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			elementId = null;
			storePickedUIElement = null;
			everyFrame = null;
		}
	}
}
