/*
 * A blocking action that keeps running until it is the first entry of the given ActionList. If
 * OnStart did not find it in that list, it ends on its first update.
 */
using System;

using Unity.Mathematics;
using UnityEngine;

namespace Actions
{
    public class ActionWaitPreviousActions : Action
    {
        private ActionList ActionList;
        private bool IsValid;
        
        public ActionWaitPreviousActions(ActionList actionList)
        {
            ActionList = actionList;
            Easing = new EasingLinear();
            Blocking = true;
        }

        public override void OnStart()
        {
            // Checked only once, at start, so later changes to the list do not update it.
            IsValid = ActionList.Actions.Contains(this);
        }

        public override bool OnUpdate(float dt)
        {
            if (!IsValid)
            {
                return false;
            }

            if (ActionList.Actions[0] == this)
            {
                return false;
            }

            return true;
        }
    }
}
