/*
 * PlayMaker action that reads EasyTouch's stationary tolerance into a float variable. It reads
 * once on the first update and finishes, or keeps reading each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchGetStationaryTolerance : FsmStateAction
	{
		[Tooltip("Store the stationary tolerance value.")]
		public FsmFloat storeStationaryTolerance;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeStationaryTolerance.Value = EasyTouch.GetStationaryTolerance();
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			storeStationaryTolerance = null;
			everyFrame = null;
		}
	}
}
