// Stand-in for the FSM host's named event.
namespace HutongGames.PlayMaker
{
	public class FsmEvent
	{
		public readonly string Name;

		public FsmEvent(string name)
		{
			Name = name;
		}
	}
}
