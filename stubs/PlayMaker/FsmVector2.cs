// Stand-in for the FSM host's Vector2 variable.
using UnityEngine;

namespace HutongGames.PlayMaker
{
	public class FsmVector2
	{
		public Vector2 Value { get; set; }

		public static implicit operator FsmVector2(Vector2 value)
		{
			return new FsmVector2 { Value = value };
		}
	}
}
