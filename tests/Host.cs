using HutongGames.PlayMaker;
using UnityEngine;

/// <summary>
/// The host's part: one state holding the actions, entered, updated for one frame and exited.
/// </summary>
static class Host
{
	public static Fsm Run(params FsmStateAction[] actions)
	{
		Fsm fsm = new Fsm(new GameObject("Owner"));
		fsm.Enter(actions);
		fsm.Update();
		fsm.Exit();
		return fsm;
	}
}
