/*
 * PlayMaker action that reads EasyTouch's 2D or 3D pickable layer index, chosen by layerType, and
 * stores its name via LayerMask.LayerToName, once or each frame while everyFrame is true.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	public class EasyTouchGetPickableLayer : FsmStateAction
	{
		[Tooltip("Choose if you want to get 2D or 3D layer.")]
		public LayerType layerType;
		
		[Tooltip("The Name of the pickable layer.")]
		public FsmString storeLayerName;
		
		[Tooltip("Do it every frame or once.")]
		public FsmBool everyFrame;
		
		public override void OnUpdate()
		{
			switch(layerType)
			{
				// Only these two layer types are handled; any other layerType value stores
				// nothing, yet the action still finishes below.
				case (LayerType.Layer2D):
					storeLayerName.Value = LayerMask.LayerToName(EasyTouch.Get2DPickableLayer());
					break;
				case (LayerType.Layer3D):
					storeLayerName.Value = LayerMask.LayerToName(EasyTouch.Get3DPickableLayer());
					break;
			}
			
			
			if (!everyFrame.Value)
			{
				Finish();
			}
		}

		public override void Reset()
		{
			everyFrame = null;
		}
	}
}
