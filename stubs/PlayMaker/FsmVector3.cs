// Stand-in for the FSM host's Vector3 variable.
using UnityEngine;

namespace HutongGames.PlayMaker
{
	public class FsmVector3
	{
		public Vector3 Value { get; set; }

		public static implicit operator FsmVector3(Vector3 value)
		{
			return new FsmVector3 { Value = value };
		}
	}
}
