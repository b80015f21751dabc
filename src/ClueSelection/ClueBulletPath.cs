using UnityEngine;
using System.Linq;

namespace ClueSelection
{
    /// <summary>
    /// Path is the ordered list of points that markers travel along.
    /// </summary>
    public class ClueBulletPath : MonoBehaviour
    {
        #region Properties

        public Transform[] Path { get; private set; }

        #endregion // Properties

        #region Unity Lifecycle

        /// <summary>
        /// Gets all the Transfomrs from this GameObject and the children except iself
        /// </summary>
        private void Awake()
        {
            // The order is depth-first in hierarchy order, and it includes grandchildren; this
            // object's own transform is left out.
            Path = GetComponentsInChildren<Transform>()
                   .Where(t => t != transform)
                   .ToArray();
        }

        #endregion // Unity Lifecycle
    }
}
