// Stand-in for the FSM host's Object variable.
using UnityEngine;

namespace HutongGames.PlayMaker
{
	public class FsmObject
	{
		public Object Value { get; set; }

		public static implicit operator FsmObject(Object value)
		{
			return new FsmObject { Value = value };
		}
	}
}
