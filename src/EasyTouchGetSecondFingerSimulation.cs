/*
 * PlayMaker action that stores whether EasyTouch's second finger simulation is enabled. It reads
 * the flag once on the first update, or repeatedly each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetSecondFingerSimulation : FsmStateAction
	{
		[Tooltip("Store if second finger simulation is enabled.")]
		public FsmBool storeSecondFingerSimulation;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeSecondFingerSimulation.Value = EasyTouch.GetSecondeFingerSimulation();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeSecondFingerSimulation = null;
			everyFrame = null;
		}
    }
}
