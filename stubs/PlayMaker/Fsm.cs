// Stand-in for the FSM host's state machine, running one state at a time: entering its actions,
// updating them once a frame and exiting them. Events sent are recorded, not routed to states.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace HutongGames.PlayMaker
{
	public class Fsm
	{
		public readonly GameObject Owner;

		public readonly List<FsmEvent> sentEvents = new List<FsmEvent>();

		FsmStateAction[] actions = new FsmStateAction[0];

		public Fsm(GameObject owner)
		{
			Owner = owner;
		}

		public void Event(FsmEvent fsmEvent)
		{
			if (fsmEvent != null)
				sentEvents.Add(fsmEvent);
		}

		public GameObject GetOwnerDefaultTarget(FsmOwnerDefault ownerDefault)
		{
			return ownerDefault.useOwner ? Owner : ownerDefault.GameObject.Value;
		}

		/// <summary>
		/// A variable field left null gets a new unbound variable, as the host's editor gives it.
		/// </summary>
		public void Enter(params FsmStateAction[] stateActions)
		{
			actions = stateActions;
			foreach (FsmStateAction action in actions)
			{
				action.Fsm = this;
				action.Finished = false;
				foreach (FieldInfo field in action.GetType().GetFields())
				{
					if (field.GetValue(action) == null && field.FieldType.Namespace == typeof(Fsm).Namespace && field.FieldType != typeof(FsmEvent))
						field.SetValue(action, Activator.CreateInstance(field.FieldType));
				}
				action.OnEnter();
			}
		}

		public void Update()
		{
			foreach (FsmStateAction action in actions)
			{
				if (!action.Finished)
					action.OnUpdate();
			}
		}

		public void Exit()
		{
			foreach (FsmStateAction action in actions)
				action.OnExit();
		}
	}
}
