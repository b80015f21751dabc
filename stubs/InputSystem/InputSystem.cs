// Stand-in for Unity's Input System package (not Unity): the callback context a PlayerInput set to "Invoke Unity
// Events" hands to a game's input method, and Keyboard/Mouse reading the host-fed key state of the legacy Input.
using System;

namespace UnityEngine.InputSystem
{
    public enum InputActionPhase
    {
        Started = 2,
        Performed,
        Canceled
    }

    public sealed class InputAction
    {
        public struct CallbackContext
        {
            readonly object value;

            internal CallbackContext(InputActionPhase phase, object value)
            {
                this.phase = phase;
                this.value = value;
            }

            public InputActionPhase phase { get; }

            public bool started => phase == InputActionPhase.Started;

            public bool performed => phase == InputActionPhase.Performed;

            public bool canceled => phase == InputActionPhase.Canceled;

            public TValue ReadValue<TValue>() where TValue : struct
            {
                // A value of another type gives default here, unlike the Input System, which
                // throws.
                return value is TValue v ? v : default;
            }
        }
    }

    public class InputActionReference : ScriptableObject
    {
        internal InputAction action;

        public static implicit operator InputAction(InputActionReference reference)
        {
            return reference?.action;
        }
    }

    public class PlayerInput : MonoBehaviour
    {
    }

    public class InputDevice
    {
    }

    public sealed class Keyboard : InputDevice
    {
        /// <summary>
        /// Never null in this stub; in the Input System it is null when no keyboard is present.
        /// </summary>
        public static Keyboard current { get; private set; } = new Keyboard();

        public Controls.AnyKeyControl anyKey { get; } = new Controls.AnyKeyControl();
    }

    public sealed class Mouse : InputDevice
    {
        public static Mouse current { get; private set; } = new Mouse();

        public Controls.ButtonControl leftButton { get; } = new Controls.ButtonControl(KeyCode.Mouse0);

        public Controls.ButtonControl rightButton { get; } = new Controls.ButtonControl(KeyCode.Mouse1);
    }
}

namespace UnityEngine.InputSystem.Controls
{
    public class ButtonControl
    {
        readonly KeyCode key;

        internal ButtonControl(KeyCode key)
        {
            this.key = key;
        }

        public virtual bool wasPressedThisFrame => Input.GetKeyDown(key);
    }

    public sealed class AnyKeyControl : ButtonControl
    {
        internal AnyKeyControl() : base(KeyCode.None)
        {
        }

        public override bool wasPressedThisFrame
        {
            get
            {
                foreach (var key in Input.down)
                {
                    if (key < KeyCode.Mouse0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}

// Namespaces that the game's files import without using anything from them; one marker type each makes them exist.
namespace UnityEngine.InputSystem.LowLevel
{
    public static class InputState
    {
    }
}

namespace UnityEngine.InputSystem.UI
{
    public class InputSystemUIInputModule : MonoBehaviour
    {
    }
}

namespace UnityEngine.InputSystem.XR
{
    public class XRController : InputDevice
    {
    }
}

namespace UnityEngine.InputSystem.OnScreen
{
    public class OnScreenControl : MonoBehaviour
    {
    }
}

namespace UnityEngine.InputSystem.EnhancedTouch
{
    public static class EnhancedTouchSupport
    {
    }
}
