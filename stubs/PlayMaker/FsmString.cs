// Stand-in for the FSM host's string variable.
namespace HutongGames.PlayMaker
{
	public class FsmString
	{
		public string Value { get; set; }

		public static implicit operator FsmString(string value)
		{
			return new FsmString { Value = value };
		}
	}
}
