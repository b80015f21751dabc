/*
 * Uses Unity operators, one UI property and one GameObject method twice: once in plain C# and once
 * through Visual Scripting's invoker and accessor types. Every stub is marked Preserve so Unity's
 * code stripping keeps it. Each stub declares null locals, applies the member directly, then
 * builds a StaticFunctionInvoker, InstancePropertyAccessor or InstanceFunctionInvoker with the
 * same signature and calls it. This gives the compiler concrete uses of those generic
 * instantiations. The stubs share no state and need no call order. The class is partial, so
 * further declarations can add stubs to it.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using UnityEngine;
    using UnityEngine.Scripting;
    
    public partial class AotStubs
    {
        /// <summary>
        /// The EventTrigger conversion, equality and inequality stubs all declare their operands as
        /// UnityEngine.Object. They therefore resolve to that base class's bool conversion and its
        /// == and != operators, not to anything defined on EventTrigger.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
        {
            UnityEngine.Object value = null;
            // Unity's bool conversion yields false for a null or destroyed object, so this line
            // evaluates without throwing.
            var operator0 = (bool)value;
            // The invoker is built from null. Its type arguments, Object in and bool out, mirror
            // the conversion above.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Invoke is called twice, once with the typed argument and once with only the target,
            // so both call shapes on this instantiation appear in code.
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // With both operands null, Unity's == returns true. It also treats a destroyed object
            // as equal to null.
            var operator0 = left == right;
            // The equality and inequality stubs use the same invoker type arguments, since both
            // operators take two Objects and return bool.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // != on two nulls yields false, the negation of the equality stub's result.
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// BaseInput's three stubs repeat the EventTrigger pattern line for line. Only the method
        /// name differs, because the operands are again plain UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            // The conversion invoker's type arguments are identical for every class name in this
            // file, since each one converts a UnityEngine.Object.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// For BaseInputModule the typed locals are also UnityEngine.Object, so these stubs
        /// reference the same operators as those above under another name.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The conversion, equality and inequality stubs for PointerInputModule have identical
        /// bodies. None calls a shared helper, so changing the pattern means editing each copy.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The StandaloneInputModule stubs use the same null operands. No instance of the module is
        /// created or looked up.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The raycaster stubs start here: BaseRaycaster, then Physics2DRaycaster and
        /// PhysicsRaycaster, each with the same three operator bodies.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Physics2DRaycaster's stubs, like PhysicsRaycaster's below, never perform a physics
        /// query. They only evaluate the Object operators on nulls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// UIBehaviour ends the operator stubs. Like the rest, it names a type without touching any
        /// of that type's own members.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
        {
            UnityEngine.Object value = null;
            var operator0 = (bool)value;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, value);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left == right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            var operator0 = left != right;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, left, right);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// This stub reads and writes Image.fillAmount directly, then again through an
        /// InstancePropertyAccessor typed on Image and float.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_fillAmount()
        {
            // target0 is null, so running this body would throw a NullReferenceException at the
            // first property read.
            UnityEngine.UI.Image target0 = null;
            var getter0 = target0.fillAmount;
            // default(float) is 0, and that is the value written. The accessor's SetValue below
            // passes the same value.
            target0.fillAmount = default(float);
            // Like the invokers, the accessor is built from null. GetValue and SetValue each take
            // the Image target, mirroring the direct read and write above.
            var accessor0 = new InstancePropertyAccessor<UnityEngine.UI.Image, float>(null);
            accessor0.GetValue(target0);
            accessor0.SetValue(target0, default(float));
        }
        /// <summary>
        /// CompareTag is the only instance method here, so it uses InstanceFunctionInvoker. Its
        /// type arguments list the GameObject target, the string tag and the Boolean result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_GameObject_CompareTag()
        {
            UnityEngine.GameObject target0 = null;
            // tag is null, and the call passes it straight to CompareTag with no check.
            System.String tag = null; 
            target0.CompareTag(tag);
            var invoker0 = new InstanceFunctionInvoker<UnityEngine.GameObject, System.String, System.Boolean >(null);
            // As in the static stubs, Invoke is called first with the target and tag, then with
            // only a null target.
            invoker0.Invoke(target0, tag);
            invoker0.Invoke(null);
        }
    }
}
