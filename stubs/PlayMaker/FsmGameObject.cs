// Stand-in for the FSM host's GameObject variable.
using UnityEngine;

namespace HutongGames.PlayMaker
{
	public class FsmGameObject
	{
		public GameObject Value { get; set; }

		public static implicit operator FsmGameObject(GameObject value)
		{
			return new FsmGameObject { Value = value };
		}
	}
}
