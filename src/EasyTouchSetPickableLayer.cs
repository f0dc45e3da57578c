/*
 * PlayMaker action that looks up the named layer and makes it EasyTouch's 2D or 3D pickable layer,
 * as chosen by layerType. It does this once, or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchSetPickableLayer : FsmStateAction
	{
		public LayerType layerType;
		
		[RequiredField]
		public FsmString layerName;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			switch(layerType)
			{
			case LayerType.Layer2D:
				// NameToLayer gives -1 for a name that no layer has, and that -1 is handed to
				// EasyTouch unchanged.
				EasyTouch.Set2DPickableLayer(LayerMask.NameToLayer(layerName.Value));
				break;
			case LayerType.Layer3D:
				EasyTouch.Set3DPickableLayer(LayerMask.NameToLayer(layerName.Value));
				break;
			}
			
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}
		
		public override void Reset()
		{
			layerType = LayerType.Layer2D;
			layerName = null;
			everyFrame = null;
		}
	}
}
