/*
 * Converts a PlayMaker Vector2 into a Vector3, sending each component to a chosen axis, optionally
 * negated. OnEnter converts once and finishes at once. Reset restores the plain mapping of x to X
 * and y to Y.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("EasyTouch")]
	[Tooltip("Converts a Vector2 to Vector3")]
	public class ConvertVector2ToVector3 : FsmStateAction
	{
		[RequiredField]
		[Tooltip("Vector2 to convert.")]
		public FsmVector2 vector2;
		
		[RequiredField]
		[Tooltip("Vector3 where to store the values.")]
		public FsmVector3 vector3;
		
		public Vector3Direction putVector2XIntoVector3;
		public Vector3Direction putVector2YIntoVector3;
		
		public override void OnEnter()
		{
			vector3.Value = ConvertVector2(vector2.Value, putVector2XIntoVector3, putVector2YIntoVector3);
			Finish();
		}

		public override void Reset()
		{
			vector2 = null;
			vector3 = null;

			putVector2XIntoVector3 = Vector3Direction.X;
			putVector2YIntoVector3 = Vector3Direction.Y;
		}

		/// <summary>
		/// Starts from zero, so any axis no component is routed to stays 0. The y switch runs after
		/// the x switch, so when both pick the same axis the y component wins. Example: v = (2, 3)
		/// with x = NegativeZ and y = X gives (3, 0, -2), while x = X and y = X gives (3, 0, 0). A
		/// direction value matched by no case writes nothing.
		/// </summary>
		private Vector3 ConvertVector2(Vector2 v, Vector3Direction x, Vector3Direction y)
		{
			Vector3 result = Vector3.zero;
			switch (x)
			{
			case Vector3Direction.X:
				result.x = v.x;
				break;
			case Vector3Direction.Y:
				result.y = v.x;
				break;
			case Vector3Direction.Z:
				result.z = v.x;
				break;
			case Vector3Direction.NegativeX:
				result.x = -v.x;
				break;
			case Vector3Direction.NegativeY:
				result.y = -v.x;
				break;
			case Vector3Direction.NegativeZ:
				result.z = -v.x;
				break;
			}
			switch (y)
			{
			case Vector3Direction.X:
				result.x = v.y;
				break;
			case Vector3Direction.Y:
				result.y = v.y;
				break;
			case Vector3Direction.Z:
				result.z = v.y;
				break;
			case Vector3Direction.NegativeX:
				result.x = -v.y;
				break;
			case Vector3Direction.NegativeY:
				result.y = -v.y;
				break;
			case Vector3Direction.NegativeZ:
				result.z = -v.y;
				break;
			}

			return result;
		}
	}
}
