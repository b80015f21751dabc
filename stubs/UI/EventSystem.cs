// Stand-in for Unity UI's UIBehaviour, EventSystem and BaseRaycaster (not Unity): the enabled event systems (the
// first one is current, as in Unity) and the selected object; no input is routed or raycast.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
    }

    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> systems = new List<EventSystem>();

        GameObject m_CurrentSelected;

        /// <summary>The first enabled EventSystem; setting it moves an enabled one to the front, as Unity does.</summary>
        public static EventSystem current
        {
            get => systems.Count > 0 ? systems[0] : null;
            set
            {
                int index = systems.IndexOf(value);
                if (index > 0)
                {
                    systems.RemoveAt(index);
                    systems.Insert(0, value);
                }
                else if (index < 0)
                {
                    Debug.LogError("Failed setting EventSystem.current to unknown EventSystem " + value);
                }
            }
        }

        public GameObject currentSelectedGameObject => m_CurrentSelected;

        public void SetSelectedGameObject(GameObject selected)
        {
            m_CurrentSelected = selected;
        }

        void OnEnable()
        {
            systems.Add(this);
        }

        void OnDisable()
        {
            systems.Remove(this);
        }

        static void ResetStandIn()
        {
            systems.Clear();
        }
    }

    public abstract class BaseRaycaster : UIBehaviour
    {
    }
}
