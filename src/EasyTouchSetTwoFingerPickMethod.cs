/*
 * PlayMaker action that sets EasyTouch's two-finger pick method from a plain enum field on the
 * first update, repeating while everyFrame is true. Reset puts the method back to Average.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetTwoFingerPickMethod : FsmStateAction
	{
		[Tooltip("the two finger pick method.")]
		public EasyTouch.TwoFingerPickMethod method;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetTwoFingerPickMethod(method);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			method = EasyTouch.TwoFingerPickMethod.Average;
			everyFrame = null;
		}
	}
}
