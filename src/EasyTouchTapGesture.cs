/*
 * PlayMaker action that, while its state is active, listens for one EasyTouch tap or long-tap
 * event chosen by gesture, and sends sendEvent when that event fires. OnEnter subscribes
 * OnTapHandler to the event and OnExit removes it, so the two switches must name the same events.
 * When specificTargetGameObject is true, only gestures whose picked object is the target count.
 * The action finishes on the first gesture that matches.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("EasyTouch")]
    public class EasyTouchTapGesture : FsmStateAction
    {
        [RequiredField]
        [Tooltip("The gesture you want to receive.")]
        public EasyTouchTapGestureType gesture;

        [Tooltip("If true, the gestures only work on a specific gameobject.")]
        public FsmBool specificTargetGameObject;

        [Tooltip("The specific gameobject.")]
        public FsmOwnerDefault targetGameObject;

        [Tooltip("The event sent when a tap is received.")]
        public FsmEvent sendEvent;

        public override void Reset()
        {
            specificTargetGameObject = null;
            targetGameObject = null;
            sendEvent = null;
        }

        public override void OnEnter()
        {
            // Resolves the owner-default setting to a concrete object once on entry and stores it
            // back into targetGameObject.
            targetGameObject.GameObject = Fsm.GetOwnerDefaultTarget(targetGameObject);

            // Exactly one event gets the handler. A gesture value outside these cases subscribes
            // nothing, so the action waits without ever firing.
            switch (gesture)
            {
                case EasyTouchTapGestureType.SimpleTap:
                    EasyTouch.On_SimpleTap += OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap:
                    EasyTouch.On_LongTap += OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTapStart:
                    EasyTouch.On_LongTapStart += OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTapEnd:
                    EasyTouch.On_LongTapEnd += OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap2Fingers:
                    EasyTouch.On_LongTap2Fingers += OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap2FingersStart:
                    EasyTouch.On_LongTapStart2Fingers += OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap2FingersEnd:
                    EasyTouch.On_LongTapEnd2Fingers += OnTapHandler;
                    break;
            }
        }

        public override void OnExit()
        {
            // This switch must mirror the subscriptions in OnEnter, and gesture must not change
            // while the state is active. These are static events, so a handler left attached would
            // go on being called after the state is left.
            switch (gesture)
            {
                case EasyTouchTapGestureType.SimpleTap:
                    EasyTouch.On_SimpleTap -= OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap:
                    EasyTouch.On_LongTap -= OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTapStart:
                    EasyTouch.On_LongTapStart -= OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTapEnd:
                    EasyTouch.On_LongTapEnd -= OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap2Fingers:
                    EasyTouch.On_LongTap2Fingers -= OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap2FingersStart:
                    EasyTouch.On_LongTapStart2Fingers -= OnTapHandler;
                    break;

                case EasyTouchTapGestureType.LongTap2FingersEnd:
                    EasyTouch.On_LongTapEnd2Fingers -= OnTapHandler;
                    break;
            }
        }

        void OnTapHandler(Gesture g)
        {
            // Without a specific target, any gesture of the chosen kind sends the event. With one,
            // the picked object must equal the target, which is looked up again here.
            if (!specificTargetGameObject.Value)
            {
                Fsm.Event(sendEvent);
                Finish();
            }
            else if (g.pickedObject == Fsm.GetOwnerDefaultTarget(targetGameObject))
            {
                Fsm.Event(sendEvent);
                Finish();
            }
        }
    }
}
