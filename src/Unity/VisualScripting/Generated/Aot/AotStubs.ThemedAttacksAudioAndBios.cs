/*
 * Keeps the UnityEngine.Object operators, and the StaticFunctionInvoker generic types closed over
 * their signatures, reachable in ahead-of-time builds that use Unity Visual Scripting to call
 * static methods through a MethodInfo. Each Preserve-marked method declares null
 * UnityEngine.Object locals and applies one operator to them directly: the implicit bool
 * conversion, == or !=. It then builds a StaticFunctionInvoker with the operator's parameter and
 * return types and calls two of its Invoke overloads. The methods share no state, need no call
 * order and return nothing. Every computed value is discarded, so the benefit comes from the
 * references existing in the build, not from running them. Method names carry a type name, but
 * every body works only on UnityEngine.Object, so the operators used are always
 * UnityEngine.Object's own.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using UnityEngine;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using UnityEngine.Events;


namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve stops Unity's managed code stripping from removing this method even though no
        /// shown code calls it; every stub in the file carries the same attribute for its own
        /// references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ParanoiaAttack_op_Inequality()
        {
            // Both locals are null, because default for a reference type is null; with two nulls,
            // Unity's != gives false, which lands in a and is dropped.
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            // The type arguments list the two parameter types first and the bool result last,
            // matching UnityEngine.Object's static op_Inequality(Object, Object); the MethodInfo
            // passed is null, so no real method is bound here.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            // The first argument is the invocation target, null because the wrapped operator is
            // static; the next two fill the operator's two parameters.
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            // This call uses the overload that takes only a target, so that entry point of the
            // same closed invoker type is referenced too.
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Covers the implicit conversion from UnityEngine.Object to bool, which Unity defines as
        /// true only when the reference is non-null and the engine object behind it has not been
        /// destroyed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RagSpiral_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            // With arg0 null the cast yields false; the explicit cast form still goes through the
            // implicit operator.
            var a = (bool)arg0;
            // A one-parameter invoker: the UnityEngine.Object argument first, the bool result
            // last, mirroring op_Implicit(Object) returning bool.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Unity's == compares engine objects rather than plain references, so a destroyed object
        /// compares equal to null; this stub keeps that operator and its matching invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RagSpiral_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            // Two nulls compare equal under Unity's operator, so a is true and unused.
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Same shape as the equality stub but with !=; the invoker's generic arguments are
        /// identical, so the closed type is the one the equality stub references and only the
        /// operator reference differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void RagSpiral_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// A live, non-null object converts to true; once it has been destroyed, the same reference
        /// converts to false even though it is not a C# null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BossOrbit_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Example: a live object compared with itself gives true; compared with null it gives
        /// false until destroyed, after which it gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BossOrbit_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Always the negation of == for the same pair, so a live object against null gives true
        /// and a destroyed one against null gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BossOrbit_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The direct cast keeps the operator itself, and the invoker keeps the generic wrapper
        /// used to call it by MethodInfo; removing either statement drops that reference from this
        /// stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BubblesAttack_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            // StaticFunctionInvoker<Object, bool> is a different closed type from the
            // two-parameter one in the equality stubs, so only the implicit stubs keep it.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Two distinct live objects compare unequal under == even when they have the same type and
        /// field values, because the comparison is by engine object, not by content.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BubblesAttack_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Results from these stubs are never read, so changing the argument values would not
        /// change which references are kept.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BubblesAttack_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The cast accepts any UnityEngine.Object subclass, so this one conversion also serves the
        /// components and assets that derive from it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void NotesSpiral_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Mixed case: one null operand and one live object give false, the same result plain
        /// reference equality would give.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void NotesSpiral_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The invoker call passes default(UnityEngine.Object) twice, so both typed argument slots
        /// are null, like the direct operator call above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void NotesSpiral_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The local is declared as UnityEngine.Object, so no member of any derived type is
        /// referenced here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ThemedAttackBase_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Overloaded operators are chosen at compile time from the declared operand types; typing
        /// both locals as UnityEngine.Object selects Unity's == rather than plain reference
        /// equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ThemedAttackBase_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// A variable typed as System.Object would bypass Unity's != and compare plain references,
        /// which is why both operands stay typed UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ThemedAttackBase_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Takes no arguments and returns nothing, so it can stay uncalled; its presence in the
        /// build is what carries the references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionList_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The invoker is created with a new expression, which keeps its MethodInfo constructor for
        /// this closed type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionList_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Both Invoke calls go through the same invoker1, so the constructor runs once and both
        /// overloads are referenced on one object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionList_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Same implicit-bool pattern on UnityEngine.Object; nothing in the body depends on the
        /// method's name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionListAnim_Bobbing_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Two nulls again: a receives true from Unity's == and is never read.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionListAnim_Bobbing_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Keeps != and both Invoke entry points; a new stub of this kind needs all four
        /// statements, since each supplies a different reference.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionListAnim_Bobbing_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// A destroyed object that a script still holds converts to false here, which a plain C#
        /// null check would not report.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionsManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Unity's == treats an object whose engine side is gone as equal to null, so x == null can
        /// be true while ReferenceEquals(x, null) is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionsManager_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// In that same case x != null is false, so code that guards with != skips destroyed
        /// objects.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ActionsManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The operator is reached through the cast and not by calling op_Implicit by name, because
        /// C# does not allow calling operator methods by their metadata names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AudioManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The same rule applies to ==: the op_Equality method behind it is reached only through
        /// the operator syntax used below.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AudioManager_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Each stub declares its own locals and touches no fields, so stubs can be reordered or
        /// removed one at a time without affecting the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AudioManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// StaticFunctionInvoker puts the result type after the parameter types, which is why bool
        /// comes last in every closed type in this file.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AudioTest_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Example: if a and b refer to the same live object, == gives true; if a is destroyed and
        /// b is null, it also gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AudioTest_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The invoker's parameter order, left operand then right, matches op_Inequality(Object,
        /// Object).
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AudioTest_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The cast result is assigned to a local only so that the expression is a valid statement;
        /// a bare cast cannot stand alone in C#.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BackgroundMusic_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// An equality expression is not a statement on its own either, so it is assigned to a.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BackgroundMusic_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Assigned to a for the same reason; a is local to each method, so reusing the name across
        /// stubs causes no clash.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BackgroundMusic_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Keeps the conversion and the one-parameter invoker; the body references no member tied
        /// to the method's name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VolumeSlider_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// At run time either operand may be any UnityEngine.Object subclass, but the overload is
        /// still the one fixed by the declared types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VolumeSlider_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// invoker1 is never returned or stored, so it becomes unreachable when the method ends.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void VolumeSlider_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Passing one typed argument after the target selects the Invoke overload with a single
        /// argument slot, the one a one-parameter invoker uses.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CallFunc_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// default(UnityEngine.Object) evaluates to null; writing the type keeps the argument's
        /// static type at the call site as UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CallFunc_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// With both arguments null, this operator's result is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CallFunc_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Converting null gives false, the same as converting a destroyed object, so the operator
        /// cannot tell those two cases apart.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioManager_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Unity's == is symmetric: null == x and x == null give the same result for any object x.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioManager_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The two Invoke statements differ only in argument count, and each is needed to reference
        /// its own overload.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioManager_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The implicit stubs all reference the same Unity operator and the same closed invoker
        /// type, so another one adds no new reference.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioSelection_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Two different live objects give false under == whatever their runtime types are.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioSelection_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The reverse: two different live objects give true under !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioSelection_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Applies equally to assets and scene objects, since both derive from UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBiosIcon_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Keeps op_Equality with the same two-parameter invoker as every other equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBiosIcon_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// As in every inequality stub here, a is computed from two null operands and ends up
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBiosIcon_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The body still uses UnityEngine.Object rather than any ScriptableObject type, because
        /// the base class is where the conversion is defined.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBiosScriptableObject_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The comparison is by engine object, so two references to the same asset compare equal.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBiosScriptableObject_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Keeps op_Inequality with the same closed two-parameter invoker its neighbours use.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBiosScriptableObject_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// The first Invoke call passes a target plus one argument; the second passes only the
        /// target.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioTrait_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// A null operand against a live object gives false here, as in the other equality stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioTrait_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Negates the equality stub above for the same operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CharacterBioTrait_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// An object that is only deactivated, not destroyed, still converts to true, because an
        /// inactive object remains a live engine object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Bullet_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Likewise, an inactive object is not equal to null under ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Bullet_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// For that inactive object, != null gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Bullet_op_Inequality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 != arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// Keeps the conversion; the null argument makes the cast false, and the result is
        /// discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DelayedBullet_op_Implicit()
        {
            UnityEngine.Object arg0 = default; 
            var a = (bool)arg0;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool >(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }

        /// <summary>
        /// With two null operands == gives true; the invoker lines keep the two-parameter closed
        /// type and both of its Invoke overloads.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DelayedBullet_op_Equality()
        {
            UnityEngine.Object arg0 = default; UnityEngine.Object arg1 = default; 
            var a = arg0 == arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            invoker1.Invoke(default(object), default(UnityEngine.Object), default(UnityEngine.Object));
            invoker1.Invoke(default(object));

        }
    }
}
