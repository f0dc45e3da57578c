// Stand-in for the FSM host's base class of an action in a state.
namespace HutongGames.PlayMaker
{
	public abstract class FsmStateAction
	{
		public Fsm Fsm { get; internal set; }

		public bool Finished { get; internal set; }

		public void Finish()
		{
			Finished = true;
		}

		public virtual void Reset()
		{
		}

		public virtual void OnEnter()
		{
		}

		public virtual void OnUpdate()
		{
		}

		public virtual void OnExit()
		{
		}
	}
}
