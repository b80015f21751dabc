namespace Unity.VisualScripting.Generated.Aot
{
    using global::System;
    using global::System.Collections.Generic;
    using global::Unity.VisualScripting;
    
    /// <summary>
    /// The pruned members are stubs that are used to generate
    /// the necessary code to run on the AOT target.
    /// This is used to avoid stripping critical code paths.
    /// </summary>
    public partial class AotStubs
    {
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Implicit()
        {
             // The bool conversion is declared on UnityEngine.Object, not on
             // MacroScriptableObject, so this stub works on the base type. A null default is
             // enough, because only the operator reference has to exist for the AOT build. Keep
             // the local typed as UnityEngine.Object: typed as object, the cast below would become
             // an unboxing conversion and would not reference Unity's operator.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The generic arguments follow the operator's signature, with the parameter first and
            // the bool result last. Because the result is a value type, the AOT build needs code
            // for this exact closed type, and shared reference-type code cannot stand in for it.
            // Changing the arguments would instantiate a different type and leave this one out.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            // This call references the Invoke form that takes a target and one typed argument for
            // this closed type. For the null default, Unity's conversion itself yields false.
            method.Invoke(null, typedObject);

            // The target-only form is referenced as well. Dropping either call could leave the AOT
            // build without the code that form needs.
            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Equality()
        {
             // op_Equality is declared on UnityEngine.Object, so both operands use that type. If
             // they were typed as object, == would become a plain reference comparison and Unity's
             // operator would not be referenced. For two null defaults the operator returns true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            // The arguments are two Object parameters and then the bool result, matching
            // op_Equality. This is a different closed type from the one-parameter invoker in the
            // conversion stub, so it needs its own reference.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            // This references the typed two-operand Invoke form.
            method.Invoke(null, typedObject, typedObject2);

            // The target-only form is referenced here too, so both Invoke shapes are compiled for
            // the two-parameter type.
            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Inequality()
        {
             // This has the same shape as the equality stub, but the discarded expression
             // references op_Inequality. For two null defaults it returns false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            // This closed type is identical to the one in the equality stub, so the part that
            // differs in this method is the reference to the != operator above.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            // The target-only form keeps the same pair of Invoke calls as the other stubs, so each
            // method stays self-contained if another one is removed.
            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Implicit()
        {
             // ScriptGraphAsset inherits its bool conversion from UnityEngine.Object, so the stub
             // names the base type. The method name is the only thing that ties it to
             // ScriptGraphAsset.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The type is closed over one Object parameter and a bool result, in the same order as
            // the conversion's signature.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Equality()
        {
             // Both operands stay typed as UnityEngine.Object so that == binds to Unity's
             // operator. null == null gives true here.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            // The arguments are two Object parameters and then bool. If this order is swapped, a
            // closed type that nothing uses would be instantiated instead.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptGraphAsset_op_Inequality()
        {
             // This references != on the base type. For the two null defaults the result is false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            // This reuses the two-parameter closed type from the equality stub. The reference is
            // repeated so that this method does not depend on the other one.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Implicit()
        {
             // ScriptMachine's bool conversion is UnityEngine.Object's. The null default converts
             // to false, and nothing here depends on that value.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The conversion's parameter comes first and the bool result last in the generic
            // arguments.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            // Keep the target-only call next to the typed one; each references a different Invoke
            // shape.
            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Equality()
        {
             // Equality for ScriptMachine resolves to UnityEngine.Object's operator. Both null
             // defaults compare as equal.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            // The type is closed over the operator's two Object parameters and its bool result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Inequality()
        {
             // Inequality for ScriptMachine also resolves to the base type's operator. Both null
             // defaults give false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Implicit()
        {
             // StateGraphAsset gets its bool conversion from UnityEngine.Object. As in every
             // conversion stub, the local must keep that static type so the cast binds to the
             // operator.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The value-type result is why this closed type needs to be referenced explicitly for
            // the AOT build.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Equality()
        {
             // The operands are typed as the base type so that == binds to Unity's overload rather
             // than to reference equality.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            // The closed type matches op_Equality: Object, Object, then bool.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_StateGraphAsset_op_Inequality()
        {
             // The != operator is referenced on UnityEngine.Object. With both operands null it
             // yields false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Implicit()
        {
             // StateMachine's bool conversion is declared on UnityEngine.Object, and that is why
             // the base type appears here. The null default is converted to false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The generic arguments mirror the conversion: one Object in, one bool out.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            // The target-only Invoke form is referenced as well as the typed one.
            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Equality()
        {
             // Equality for StateMachine binds to the base type's operator, and two nulls compare
             // as equal.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            // This is the same two-parameter closed type that every equality and inequality stub
            // uses.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_StateMachine_op_Inequality()
        {
             // Inequality for StateMachine uses the base type's operator, and two nulls give
             // false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
             // Button inherits the bool conversion from UnityEngine.Object, so the stub is written
             // against the base type. The body is identical to every other conversion stub, and
             // only the name differs.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The Object parameter comes before the bool result, matching the conversion's
            // signature.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
             // Both Button operands are typed as UnityEngine.Object so that == reaches Unity's
             // operator. Two nulls give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            // The generic arguments are Object, Object, then bool, in the operator's own order.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
             // The != operator for Button resolves on the base type, and two nulls give false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
             // Dropdown's bool conversion is UnityEngine.Object's. The null default converts to
             // false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The conversion is referenced through a closed invoker type with one Object parameter
            // and a bool result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
             // == for Dropdown binds to the base type's overload only while both locals keep the
             // UnityEngine.Object type.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
             // != for Dropdown resolves on UnityEngine.Object. The null pair gives false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
             // Graphic inherits the conversion from UnityEngine.Object, so the base type is used.
             // The default is null, which converts to false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The bool result is a value type, so this closed type is referenced explicitly rather
            // than left to shared code.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
             // Graphic equality resolves to UnityEngine.Object's operator. Two nulls give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
             // Graphic inequality resolves to the same base type. Two nulls give false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
             // GraphicRaycaster's bool conversion comes from UnityEngine.Object. Typing the local
             // as object would turn the cast into an unboxing conversion.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The argument order is the conversion's parameter, then the bool result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
             // GraphicRaycaster equality uses the base type's ==. Two nulls give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
             // GraphicRaycaster inequality uses the base type's !=. Two nulls give false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
             // Image's bool conversion is declared on UnityEngine.Object. The body matches the
             // other conversion stubs line for line.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The type is closed over one Object and bool, the conversion's parameter and result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
             // Image equality binds to UnityEngine.Object's operator while both locals keep that
             // static type.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
             // Image inequality binds to the base type's != operator. The null pair gives false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
             // InputField's conversion is inherited from UnityEngine.Object. The null default
             // converts to false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // This instantiates the one-parameter closed type that the conversion maps to.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
             // InputField equality resolves on UnityEngine.Object. Two nulls compare as equal.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
             // InputField inequality resolves on UnityEngine.Object. Two nulls compare as not
             // unequal, giving false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
             // AspectRatioFitter inherits the bool conversion from UnityEngine.Object, so the base
             // type is what the stub names.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The generic arguments are one Object parameter followed by the bool result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
             // AspectRatioFitter equality resolves to UnityEngine.Object's overload. Two nulls
             // give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
             // AspectRatioFitter inequality resolves to the base type's overload. Two nulls give
             // false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
             // CanvasScaler's bool conversion is UnityEngine.Object's. The local keeps that static
             // type so the cast binds to the operator.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // This is the same closed type as in every conversion stub: one Object parameter and a
            // bool result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
             // CanvasScaler equality uses the base type's ==, which is true for two nulls.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
             // CanvasScaler inequality uses the base type's !=, which is false for two nulls.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
             // ContentSizeFitter inherits the conversion from UnityEngine.Object. The null default
             // converts to false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The generic arguments are in the conversion's order: parameter, then result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
             // ContentSizeFitter equality binds to Unity's operator only while both operands are
             // typed as UnityEngine.Object.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
             // ContentSizeFitter inequality binds to the base type's != operator. Two nulls give
             // false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
             // GridLayoutGroup's bool conversion is declared on UnityEngine.Object, so the stub
             // uses the base type.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The type is closed over one Object and bool for the conversion.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
             // GridLayoutGroup equality uses the base type's operator, and two nulls give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
             // GridLayoutGroup inequality uses the base type's operator, and two nulls give false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
             // HorizontalLayoutGroup inherits its conversion from UnityEngine.Object. The default
             // is null, which converts to false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The bool result being a value type is what makes this explicit instantiation matter
            // for the AOT build.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
             // HorizontalLayoutGroup equality resolves on UnityEngine.Object. Two nulls give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
             // HorizontalLayoutGroup inequality resolves on UnityEngine.Object. Two nulls give
             // false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
             // HorizontalOrVerticalLayoutGroup's conversion is UnityEngine.Object's, so the body
             // matches the other conversion stubs.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The generic arguments are one Object parameter, then the bool result.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
             // HorizontalOrVerticalLayoutGroup equality binds to the base type's ==. Two nulls
             // give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
             // HorizontalOrVerticalLayoutGroup inequality binds to the base type's !=. Two nulls
             // give false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
             // LayoutElement inherits the bool conversion from UnityEngine.Object. The null
             // default converts to false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The type is closed over the conversion's signature: Object in, bool out.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
             // LayoutElement equality uses UnityEngine.Object's operator while both locals keep
             // that static type.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
             // LayoutElement inequality uses UnityEngine.Object's != operator. Two nulls give
             // false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with implicit operators.
        /// This is done by using the underlying type directly and invoking
        /// the native type with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
             // LayoutGroup's bool conversion is declared on UnityEngine.Object, so the base type
             // is named here as in every other stub.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = (bool)typedObject;

            // The generic arguments keep the conversion's order: parameter first, bool result
            // last.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject);

            // The target-only form is referenced here, as in every stub, so both Invoke shapes
            // exist for this closed type.
            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
             // LayoutGroup equality resolves to UnityEngine.Object's ==. Two nulls give true.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject == typedObject2;

            // The type is closed over two Object parameters and bool, matching op_Equality.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
        
        /// <summary>
        /// Stubs to help AOT due to pruning issues with operators.
        /// This is done by using the underlying type and invoking
        /// the native static operator method with the pruning-safe types.
        /// </summary>
        [global::UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
             // LayoutGroup inequality resolves to UnityEngine.Object's !=. Two nulls give false.
             global::UnityEngine.Object typedObject = default(global::UnityEngine.Object);
             global::UnityEngine.Object typedObject2 = default(global::UnityEngine.Object);
            // The below line is required for AOT, but will have no impact during runtime.
            _ = typedObject != typedObject2;

            // This uses the same closed type as the equality stub above; what is distinct in this
            // method is the != reference.
            var method = new StaticFunctionInvoker<global::UnityEngine.Object,global::UnityEngine.Object,bool>(null);
            method.Invoke(null, typedObject, typedObject2);

            method.Invoke(null);
        }
    }
}
