/*
 * Hands a camera and its GUI flag to EasyTouch.AddCamera on update, once and then finishing, or
 * again every frame when everyFrame is true.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchAddCamera : FsmStateAction
	{
		public Camera camera;
		
		public FsmBool guiCamera;

		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;

		public override void OnUpdate()
		{
			EasyTouch.AddCamera(camera, guiCamera.Value);
			
			if (!everyFrame.Value)
				Finish();
		}

		public override void Reset()
		{
			camera = null;
			guiCamera = false;

			everyFrame = null;
		}
	}

}
