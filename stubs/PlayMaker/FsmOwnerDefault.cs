// Stand-in for the FSM host's GameObject choice: the FSM's owner, or a given GameObject.
namespace HutongGames.PlayMaker
{
	public class FsmOwnerDefault
	{
		public bool useOwner = true;

		public FsmGameObject GameObject;
	}
}
