/*
 * PlayMaker action that turns EasyTouch's second finger simulation on or off from a bool variable
 * on the first update. It repeats each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetSecondFingerSimulation : FsmStateAction
	{
		[Tooltip("if second finger simulation is enabled.")]
		public FsmBool secondFingerSimulation;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetSecondFingerSimulation(secondFingerSimulation.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			secondFingerSimulation = null;
			everyFrame = null;
		}
	}
}
