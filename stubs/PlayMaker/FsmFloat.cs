// Stand-in for the FSM host's float variable.
namespace HutongGames.PlayMaker
{
	public class FsmFloat
	{
		public float Value { get; set; }

		public static implicit operator FsmFloat(float value)
		{
			return new FsmFloat { Value = value };
		}
	}
}
