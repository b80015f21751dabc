// Stand-in for Unity's 2D physics components (not Unity): no solver. Colliders are markers that contacts are
// reported for (the host builds the Collision2D and sends the message); a Rigidbody2D moves its transform by its
// velocity in each fixed step.
using System;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
    }

    public sealed class BoxCollider2D : Collider2D
    {
    }

    public class Collision2D
    {
        /// <summary>The incoming collider (the other one in the contact); set by the host.</summary>
        public Collider2D collider { get; internal set; }
    }

    public sealed class Rigidbody2D : Component, IFixedStep
    {
        public Vector2 linearVelocity { get; set; }

        void IFixedStep.FixedStep(float dt)
        {
            if (linearVelocity.x != 0f || linearVelocity.y != 0f)
            {
                transform.position += (Vector3)(linearVelocity * dt);
            }
        }
    }
}
