// Stand-in for the FSM host's bool variable.
namespace HutongGames.PlayMaker
{
	public class FsmBool
	{
		public bool Value { get; set; }

		public static implicit operator FsmBool(bool value)
		{
			return new FsmBool { Value = value };
		}
	}
}
