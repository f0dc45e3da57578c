/*
 * Looks up an EasyTouch camera by cameraId on update and stores its GameObject, not the Camera
 * component, in storeCamera. everyFrame repeats the lookup each frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetCamera : FsmStateAction
	{
		[Tooltip("Id of the camera.")]
		public FsmInt cameraId;
		[Tooltip("Store the camera got by id.")]
		public FsmGameObject storeCamera;
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			storeCamera.Value = EasyTouch.GetCamera(cameraId.Value).gameObject;
			
			if (!everyFrame.Value)
				Finish();
		}
		
		public override void Reset()
		{
			cameraId = null;
			storeCamera = null;
			everyFrame = null;
		}
	}
}
