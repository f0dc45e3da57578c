/*
 * PlayMaker action that turns EasyTouch's 2D collider setting on or off from a bool variable on
 * the first update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetEnable2DCollider : FsmStateAction
	{
		[Tooltip("if the 2D collider is enabled.")]
		public FsmBool enable2DCollider;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetEnable2DCollider(enable2DCollider.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			enable2DCollider = null;
			everyFrame = null;
		}
	}
}
