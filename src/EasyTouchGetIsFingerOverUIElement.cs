/*
 * PlayMaker action that asks EasyTouch whether the finger with the given fingerId is over a UI
 * element and stores the answer, once or every frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetIsFingerOverUIElement : FsmStateAction
	{
		[Tooltip("Finger id.")]
		public FsmInt fingerId;
		
		[Tooltip("Store if finger is over UI element.")]
		public FsmBool storeFingerIsOverUIElement;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			// fingerId is read again on every update, so a changing variable is followed while
			// everyFrame is set.
			storeFingerIsOverUIElement.Value = EasyTouch.IsFingerOverUIElement(fingerId.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeFingerIsOverUIElement = null;
			everyFrame = null;
		}
	}
}
