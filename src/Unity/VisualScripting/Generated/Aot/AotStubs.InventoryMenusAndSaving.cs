/*
 * Holds parameterless static methods on the partial class AotStubs, each marked Preserve. Each
 * method touches one of UnityEngine.Object's operators (the implicit bool conversion, == or !=)
 * and builds a StaticFunctionInvoker whose type arguments match that operator. Nothing here reads,
 * stores or returns data. Referencing the operators and these closed generic invoker types from
 * preserved methods keeps them in a build, which matters on platforms where generic code cannot be
 * created at run time. Every body uses UnityEngine.Object rather than the type in its name, and no
 * method depends on another or on shared state, so their order does not matter.
 */
using System.Reflection;
using Unity.VisualScripting;
using Object = UnityEngine.Object;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's code stripping to keep this method even though nothing in this
        /// class calls it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Interfaces_op_Inequality()
        {
            // Object is the UnityEngine.Object alias from the using directive, not System.Object,
            // so the != below binds to Unity's overloaded operator rather than reference
            // comparison.
            Object a = null;
            Object b = null;
            // The discard turns the comparison into a statement. With both sides null, Unity's !=
            // yields false.
            _ = a != b;
            // The type arguments are read as two Object parameters followed by a bool result, the
            // same signature as the != operator. default(MethodInfo) is null, so no method is
            // attached to this invoker.
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            // Passes null as the target, as for a static member, then the two operands in the same
            // order as the type arguments.
            c.Invoke(null, a, b);
            // This is the overload taking only a target, so it is referenced for this invoker type
            // alongside the two-operand one.
            c.Invoke(null);
        }
        /// <summary>
        /// The implicit conversion has a single Object operand, so every op_Implicit stub uses a
        /// one-parameter invoker instead of the two-parameter shape used for == and !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InventoryButton_op_Implicit()
        {
            Object a = null;
            // (bool)null gives false, because Unity's conversion is true only for an object that
            // exists and has not been destroyed.
            _ = (bool)a;
            // The parameter type comes first and the result last, so <Object, bool> matches the
            // conversion bool(Object).
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        /// <summary>
        /// The equality stub mirrors the inequality one, with Unity's == in place of !=, and shares
        /// the same invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InventoryButton_op_Equality()
        {
            Object a = null;
            Object b = null;
            // Worked case: a and b are both null, so == returns true. If a were a live object and
            // b null, it would return false.
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryButton_op_Inequality()
        {
            Object a = null;
            Object b = null;
            // Only the method name separates this from Interfaces_op_Inequality. The bodies match
            // line for line.
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The name is what keeps each entry distinct within the partial class, so a new stub needs
        /// a name not already used there.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InventoryController_op_Implicit()
        {
            Object a = null;
            // a is assigned nothing but null, so when this runs the cast evaluates to false.
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryController_op_Equality()
        {
            Object a = null;
            Object b = null;
            // The == result is discarded, just like the two Invoke results that follow.
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryController_op_Inequality()
        {
            // The inequality stubs hold the logical negation of the equality case above: null !=
            // null gives false.
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// To add a stub for another type, copy one of these trios and change only the method
        /// names. The bodies work on UnityEngine.Object and need no edits.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InventoryIcon_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            // The return value of Invoke is dropped here, as in every other call in these methods.
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryIcon_op_Equality()
        {
            Object a = null;
            Object b = null;
            // Unity's == compares whether both operands refer to the same native object. A
            // destroyed object compared with null therefore counts as equal, although here both
            // operands are plain null.
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryIcon_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The one-parameter invoker here is followed by a call to each of its Invoke overloads,
        /// the one with an operand and the target-only one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InventoryItem_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryItem_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            // Each method creates its own invoker as a local. No instance is cached in a field or
            // shared between stubs.
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventoryItem_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The attribute sits on each method individually, so a new stub without it would not be
        /// kept by code stripping.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InventorySystem_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventorySystem_op_Equality()
        {
            Object a = null;
            Object b = null;
            // Same two-null comparison as the other equality stubs: true before it is discarded.
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InventorySystem_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// This body never names EnvironmentSelectManager, so renaming or deleting that type leaves
        /// the method compiling unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnvironmentSelectManager_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void EnvironmentSelectManager_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            // The target-only call is made after the two-operand call. The two calls are
            // independent, so their order does not change what is referenced.
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void EnvironmentSelectManager_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The prefix changes only the method name. The operand types stay UnityEngine.Object
        /// throughout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EnvironmentLocation_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void EnvironmentLocation_op_Equality()
        {
            Object a = null;
            Object b = null;
            // Both locals are declared null and never reassigned, so this comparison always sees
            // null on both sides.
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void EnvironmentLocation_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The OptionsManager trio repeats the conversion, equality and inequality pattern with
        /// identical bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void OptionsManager_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            // Only one operand follows the null target, matching the single Object parameter of
            // the conversion.
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void OptionsManager_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void OptionsManager_op_Inequality()
        {
            Object a = null;
            Object b = null;
            // With two nulls, != is false, which is the complement of the true that == gives in
            // the previous method.
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The PauseMenuManager stubs follow the same pattern and touch no pause or menu state.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenuManager_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenuManager_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            // Operands are passed as a then b, matching the order of the first two type arguments
            // of the invoker.
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PauseMenuManager_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// None of these methods takes parameters or returns a value, so none can pass data to a
        /// caller.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void PortraitManager_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PortraitManager_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void PortraitManager_op_Inequality()
        {
            Object a = null;
            Object b = null;
            // The inequality here is the same operator call as every other != stub, on
            // UnityEngine.Object.
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The prefix is used as written. The body is the standard Object conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void InvestgationLoader_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InvestgationLoader_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            // The target-only Invoke supplies no operands, only the null target.
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void InvestgationLoader_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// Nothing here reads or writes save data. Like its neighbours, it only touches Object's
        /// operators and an invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SaveSystem_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SaveSystem_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            // The invoker type <Object, Object, bool> built here is the same one used in every
            // equality and inequality stub.
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SaveSystem_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The SceneChanger trio does not load or change scenes. Its bodies are the shared Object
        /// pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SceneChanger_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SceneChanger_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            // The one-argument Invoke overload follows the two-operand call, as in every equality
            // stub.
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SceneChanger_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The SceneTransitionManager stubs reference the same three operators and two invoker
        /// shapes as the trios above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SceneTransitionManager_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SceneTransitionManager_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            // Both Invoke calls pass null as the target, consistent with the invoker wrapping a
            // static member.
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SceneTransitionManager_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The AddCharacterBio trio: the conversion cast here also gives false for the null local.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AddCharacterBio_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AddCharacterBio_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void AddCharacterBio_op_Inequality()
        {
            Object a = null;
            Object b = null;
            // Identical != stub. Any change to this pattern would need to be made in every
            // inequality method to stay consistent.
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// Names with the SSE_ prefix follow the same three-operator layout as the rest of the
        /// class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SSE_ChangeScene_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_ChangeScene_op_Equality()
        {
            Object a = null;
            Object b = null;
            // The two nulls compare equal, so this discarded expression is true.
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_ChangeScene_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// On a real object, (bool) would also turn false once Object.Destroy had taken effect.
        /// Here it is false because a is null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SSE_DestroyObject_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_DestroyObject_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            // Passes both null operands after the null target, matching the two Object type
            // arguments.
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_DestroyObject_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// Like every stub, this one has no branching or loops. It runs straight through its five
        /// statements.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SSE_EnableMap_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_EnableMap_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_EnableMap_op_Inequality()
        {
            Object a = null;
            Object b = null;
            // The != expression mirrors the == in the method above, again on two nulls.
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The conversion stub for this prefix has the same single-operand invoker &lt;Object,
        /// bool&gt;.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SSE_EndGame_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            b.Invoke(null, a);
            b.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_EndGame_op_Equality()
        {
            Object a = null;
            Object b = null;
            _ = a == b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            // The two-operand invoke comes first, then the target-only one, the same order used
            // throughout the class.
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void SSE_EndGame_op_Inequality()
        {
            Object a = null;
            Object b = null;
            _ = a != b;
            var c = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo));
            c.Invoke(null, a, b);
            c.Invoke(null);
        }
        /// <summary>
        /// The last method in the class repeats the op_Implicit pattern unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SSE_FadeOutMusic_op_Implicit()
        {
            Object a = null;
            _ = (bool)a;
            var b = new StaticFunctionInvoker<Object, bool>(default(MethodInfo));
            // The target-only Invoke closes the method, as in every conversion stub above it.
            b.Invoke(null, a);
            b.Invoke(null);
        }
    }
}
