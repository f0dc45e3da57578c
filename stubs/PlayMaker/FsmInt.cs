// Stand-in for the FSM host's int variable.
namespace HutongGames.PlayMaker
{
	public class FsmInt
	{
		public int Value { get; set; }

		public static implicit operator FsmInt(int value)
		{
			return new FsmInt { Value = value };
		}
	}
}
