/*
 * PlayMaker action that passes the chosen camera to EasyTouch.RemoveCamera on entering the state
 * and finishes straight away, so it runs once per entry.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
	public class EasyTouchRemoveCamera : FsmStateAction
	{
		[Tooltip("Camera to remove.")]
		public Camera camera;
		
		public override void OnEnter()
		{
			EasyTouch.RemoveCamera(camera);
			Finish();
		}
		
		public override void Reset()
		{
				camera = null;
		}
	}
}
