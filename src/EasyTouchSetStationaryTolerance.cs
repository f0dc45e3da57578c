/*
 * PlayMaker action that sets EasyTouch's stationary tolerance from a float variable on the first
 * update. It repeats the call each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchSetStationaryTolerance : FsmStateAction
	{
		[Tooltip("the stationary tolerance value.")]
		public FsmFloat stationaryTolerance;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		
		public override void OnUpdate()
		{
			EasyTouch.SetStationaryTolerance(stationaryTolerance.Value);
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			stationaryTolerance = null;
			everyFrame = null;
		}
	}
}
