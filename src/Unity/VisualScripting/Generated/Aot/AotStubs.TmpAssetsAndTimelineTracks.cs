/*
 * Makes UnityEngine.Object's bool conversion, == and != operators, and the StaticFunctionInvoker
 * generic types that match them, appear as direct calls for nineteen TMPro and
 * UnityEngine.Timeline types. Each type gets three parameterless static methods built from the
 * same recipe. Each method declares default (null) instances of the type and applies one operator
 * to them in plain C#. It then builds a StaticFunctionInvoker closed over UnityEngine.Object and
 * calls two of its Invoke overloads. The methods share no state and need no call order; their
 * worth is the calls and generic instantiations written in their bodies, which [Preserve] keeps
 * from being stripped.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using UnityEngine;
    using UnityEngine.Scripting;
    
    
    [Preserve()]
    public partial class AotStubs
    {
        
        /// <summary>
        /// Conversion stub for TMP_Asset. The method name joins the namespace, the type and
        /// op_Implicit, the CLR metadata name of an implicit conversion operator. It takes no
        /// arguments and returns nothing, so running it touches nothing outside its own locals.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            // default of a class type is null, so this local is a null reference and this method
            // creates no TMP_Asset object.
            global::TMPro.TMP_Asset TMPro_TMP_AssetInstance = default(global::TMPro.TMP_Asset);
            // The cast calls the implicit bool operator that UnityEngine.Object declares. With the
            // null reference above it yields false, since that operator reports a missing object
            // as false.
            bool Result = ((bool)(TMPro_TMP_AssetInstance));
            // The invoker is closed over UnityEngine.Object and bool, the parameter and result
            // types of that conversion, rather than over TMP_Asset, so this closed type recurs
            // unchanged in every op_Implicit stub below. A different type argument would name a
            // different closed generic type. It is constructed with a null argument.
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // A null goes first, with the TMP_Asset instance as the one operand after it, which
            // references the Invoke overload that accepts one operand for this closed type.
            Invoker10.Invoke(null, TMPro_TMP_AssetInstance);
            // This call passes only the leading null, so the shorter Invoke overload of the same
            // closed type is referenced as well; keep both calls if the recipe is changed.
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_Asset, named after op_Equality, the metadata name of the ==
        /// operator. It follows the conversion stub's recipe, but with two operands.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Asset_op_Equality()
        {
            global::TMPro.TMP_Asset TMPro_TMP_AssetInstance = default(global::TMPro.TMP_Asset);
            // The Temp-prefixed local supplies the right-hand operand of the binary operator; like
            // the first it is a null reference.
            global::TMPro.TMP_Asset TempTMPro_TMP_AssetInstance = default(global::TMPro.TMP_Asset);
            // Both operands are null, and UnityEngine.Object's == treats two null references as
            // equal, so this expression yields true.
            bool Result = (TMPro_TMP_AssetInstance == TempTMPro_TMP_AssetInstance);
            // This invoker takes two UnityEngine.Object parameters and a bool result, matching the
            // signature of op_Equality as declared on UnityEngine.Object.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Operands follow the leading null in left-then-right order, the same order as in the
            // == expression above.
            Invoker1.Invoke(null, TMPro_TMP_AssetInstance, TempTMPro_TMP_AssetInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_Asset. != compiles to its own operator method, op_Inequality,
        /// separate from op_Equality, so it gets its own stub.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            global::TMPro.TMP_Asset TMPro_TMP_AssetInstance = default(global::TMPro.TMP_Asset);
            global::TMPro.TMP_Asset TempTMPro_TMP_AssetInstance = default(global::TMPro.TMP_Asset);
            // Two null references compare equal, so != yields false here, the opposite of the
            // equality stub.
            bool Result = (TMPro_TMP_AssetInstance != TempTMPro_TMP_AssetInstance);
            // Same closed invoker type as in the equality stub, since != has the same parameter
            // and result types as ==; only the local name differs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_AssetInstance, TempTMPro_TMP_AssetInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_ColorGradient, identical in shape to the TMP_Asset one; only the
        /// declared type of the local changes.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            global::TMPro.TMP_ColorGradient TMPro_TMP_ColorGradientInstance = default(global::TMPro.TMP_ColorGradient);
            // The null reference converts to false through UnityEngine.Object's implicit bool
            // operator.
            bool Result = ((bool)(TMPro_TMP_ColorGradientInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The TMP_ColorGradient instance is passed where the invoker expects a
            // UnityEngine.Object, so the derived type is accepted without a cast.
            Invoker10.Invoke(null, TMPro_TMP_ColorGradientInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_ColorGradient; both operands are default values of the same
        /// derived type.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            global::TMPro.TMP_ColorGradient TMPro_TMP_ColorGradientInstance = default(global::TMPro.TMP_ColorGradient);
            global::TMPro.TMP_ColorGradient TempTMPro_TMP_ColorGradientInstance = default(global::TMPro.TMP_ColorGradient);
            // Two nulls make == true.
            bool Result = (TMPro_TMP_ColorGradientInstance == TempTMPro_TMP_ColorGradientInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_ColorGradientInstance, TempTMPro_TMP_ColorGradientInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_ColorGradient.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            global::TMPro.TMP_ColorGradient TMPro_TMP_ColorGradientInstance = default(global::TMPro.TMP_ColorGradient);
            global::TMPro.TMP_ColorGradient TempTMPro_TMP_ColorGradientInstance = default(global::TMPro.TMP_ColorGradient);
            // Two nulls make != false.
            bool Result = (TMPro_TMP_ColorGradientInstance != TempTMPro_TMP_ColorGradientInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_ColorGradientInstance, TempTMPro_TMP_ColorGradientInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_Dropdown.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            global::TMPro.TMP_Dropdown TMPro_TMP_DropdownInstance = default(global::TMPro.TMP_Dropdown);
            // The explicit (bool) cast is written out so the implicit operator call appears in
            // this body; with a null operand it yields false.
            bool Result = ((bool)(TMPro_TMP_DropdownInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_DropdownInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_Dropdown, comparing two null references through
        /// UnityEngine.Object's ==.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            global::TMPro.TMP_Dropdown TMPro_TMP_DropdownInstance = default(global::TMPro.TMP_Dropdown);
            global::TMPro.TMP_Dropdown TempTMPro_TMP_DropdownInstance = default(global::TMPro.TMP_Dropdown);
            bool Result = (TMPro_TMP_DropdownInstance == TempTMPro_TMP_DropdownInstance);
            // This closed invoker type is shared by every op_Equality stub in the class.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_DropdownInstance, TempTMPro_TMP_DropdownInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_Dropdown.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            global::TMPro.TMP_Dropdown TMPro_TMP_DropdownInstance = default(global::TMPro.TMP_Dropdown);
            global::TMPro.TMP_Dropdown TempTMPro_TMP_DropdownInstance = default(global::TMPro.TMP_Dropdown);
            // Both sides are null, so the result is false.
            bool Result = (TMPro_TMP_DropdownInstance != TempTMPro_TMP_DropdownInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_DropdownInstance, TempTMPro_TMP_DropdownInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_FontAsset.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            global::TMPro.TMP_FontAsset TMPro_TMP_FontAssetInstance = default(global::TMPro.TMP_FontAsset);
            // A null TMP_FontAsset converts to false.
            bool Result = ((bool)(TMPro_TMP_FontAssetInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_FontAssetInstance);
            // The shorter overload is called with only the leading null argument, the same as in
            // every other stub.
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_FontAsset.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            global::TMPro.TMP_FontAsset TMPro_TMP_FontAssetInstance = default(global::TMPro.TMP_FontAsset);
            global::TMPro.TMP_FontAsset TempTMPro_TMP_FontAssetInstance = default(global::TMPro.TMP_FontAsset);
            // true, because both operands are null.
            bool Result = (TMPro_TMP_FontAssetInstance == TempTMPro_TMP_FontAssetInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_FontAssetInstance, TempTMPro_TMP_FontAssetInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_FontAsset.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            global::TMPro.TMP_FontAsset TMPro_TMP_FontAssetInstance = default(global::TMPro.TMP_FontAsset);
            global::TMPro.TMP_FontAsset TempTMPro_TMP_FontAssetInstance = default(global::TMPro.TMP_FontAsset);
            bool Result = (TMPro_TMP_FontAssetInstance != TempTMPro_TMP_FontAssetInstance);
            // The invoker is typed on UnityEngine.Object, not on TMP_FontAsset, matching the
            // declaring type of op_Inequality.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_FontAssetInstance, TempTMPro_TMP_FontAssetInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_InputField.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            global::TMPro.TMP_InputField TMPro_TMP_InputFieldInstance = default(global::TMPro.TMP_InputField);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_InputFieldInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_InputFieldInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_InputField.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_InputField_op_Equality()
        {
            global::TMPro.TMP_InputField TMPro_TMP_InputFieldInstance = default(global::TMPro.TMP_InputField);
            global::TMPro.TMP_InputField TempTMPro_TMP_InputFieldInstance = default(global::TMPro.TMP_InputField);
            // Two nulls compare equal, giving true.
            bool Result = (TMPro_TMP_InputFieldInstance == TempTMPro_TMP_InputFieldInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The first operand is the plain local and the second the Temp-prefixed one, the same
            // order as in the expression above.
            Invoker1.Invoke(null, TMPro_TMP_InputFieldInstance, TempTMPro_TMP_InputFieldInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_InputField.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            global::TMPro.TMP_InputField TMPro_TMP_InputFieldInstance = default(global::TMPro.TMP_InputField);
            global::TMPro.TMP_InputField TempTMPro_TMP_InputFieldInstance = default(global::TMPro.TMP_InputField);
            // Two nulls give false.
            bool Result = (TMPro_TMP_InputFieldInstance != TempTMPro_TMP_InputFieldInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_InputFieldInstance, TempTMPro_TMP_InputFieldInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_InputValidator, following the same three-step recipe: null
        /// local, direct conversion, then invoker calls.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            global::TMPro.TMP_InputValidator TMPro_TMP_InputValidatorInstance = default(global::TMPro.TMP_InputValidator);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_InputValidatorInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_InputValidatorInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_InputValidator.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            global::TMPro.TMP_InputValidator TMPro_TMP_InputValidatorInstance = default(global::TMPro.TMP_InputValidator);
            global::TMPro.TMP_InputValidator TempTMPro_TMP_InputValidatorInstance = default(global::TMPro.TMP_InputValidator);
            // Two nulls give true.
            bool Result = (TMPro_TMP_InputValidatorInstance == TempTMPro_TMP_InputValidatorInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_InputValidatorInstance, TempTMPro_TMP_InputValidatorInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_InputValidator.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            global::TMPro.TMP_InputValidator TMPro_TMP_InputValidatorInstance = default(global::TMPro.TMP_InputValidator);
            global::TMPro.TMP_InputValidator TempTMPro_TMP_InputValidatorInstance = default(global::TMPro.TMP_InputValidator);
            // Two nulls give false.
            bool Result = (TMPro_TMP_InputValidatorInstance != TempTMPro_TMP_InputValidatorInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_InputValidatorInstance, TempTMPro_TMP_InputValidatorInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_PackageResourceImporterWindow; the long type name is carried
        /// into the method and local names unchanged.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            global::TMPro.TMP_PackageResourceImporterWindow TMPro_TMP_PackageResourceImporterWindowInstance = default(global::TMPro.TMP_PackageResourceImporterWindow);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_PackageResourceImporterWindowInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_PackageResourceImporterWindowInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_PackageResourceImporterWindow.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            global::TMPro.TMP_PackageResourceImporterWindow TMPro_TMP_PackageResourceImporterWindowInstance = default(global::TMPro.TMP_PackageResourceImporterWindow);
            global::TMPro.TMP_PackageResourceImporterWindow TempTMPro_TMP_PackageResourceImporterWindowInstance = default(global::TMPro.TMP_PackageResourceImporterWindow);
            // Two nulls give true.
            bool Result = (TMPro_TMP_PackageResourceImporterWindowInstance == TempTMPro_TMP_PackageResourceImporterWindowInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_PackageResourceImporterWindowInstance, TempTMPro_TMP_PackageResourceImporterWindowInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_PackageResourceImporterWindow.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            global::TMPro.TMP_PackageResourceImporterWindow TMPro_TMP_PackageResourceImporterWindowInstance = default(global::TMPro.TMP_PackageResourceImporterWindow);
            global::TMPro.TMP_PackageResourceImporterWindow TempTMPro_TMP_PackageResourceImporterWindowInstance = default(global::TMPro.TMP_PackageResourceImporterWindow);
            // Two nulls give false.
            bool Result = (TMPro_TMP_PackageResourceImporterWindowInstance != TempTMPro_TMP_PackageResourceImporterWindowInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_PackageResourceImporterWindowInstance, TempTMPro_TMP_PackageResourceImporterWindowInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_ScrollbarEventHandler.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
        {
            global::TMPro.TMP_ScrollbarEventHandler TMPro_TMP_ScrollbarEventHandlerInstance = default(global::TMPro.TMP_ScrollbarEventHandler);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_ScrollbarEventHandlerInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_ScrollbarEventHandlerInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_ScrollbarEventHandler.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
        {
            global::TMPro.TMP_ScrollbarEventHandler TMPro_TMP_ScrollbarEventHandlerInstance = default(global::TMPro.TMP_ScrollbarEventHandler);
            global::TMPro.TMP_ScrollbarEventHandler TempTMPro_TMP_ScrollbarEventHandlerInstance = default(global::TMPro.TMP_ScrollbarEventHandler);
            // Two nulls give true.
            bool Result = (TMPro_TMP_ScrollbarEventHandlerInstance == TempTMPro_TMP_ScrollbarEventHandlerInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_ScrollbarEventHandlerInstance, TempTMPro_TMP_ScrollbarEventHandlerInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_ScrollbarEventHandler.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
        {
            global::TMPro.TMP_ScrollbarEventHandler TMPro_TMP_ScrollbarEventHandlerInstance = default(global::TMPro.TMP_ScrollbarEventHandler);
            global::TMPro.TMP_ScrollbarEventHandler TempTMPro_TMP_ScrollbarEventHandlerInstance = default(global::TMPro.TMP_ScrollbarEventHandler);
            // Two nulls give false.
            bool Result = (TMPro_TMP_ScrollbarEventHandlerInstance != TempTMPro_TMP_ScrollbarEventHandlerInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_ScrollbarEventHandlerInstance, TempTMPro_TMP_ScrollbarEventHandlerInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_SelectionCaret.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SelectionCaret_op_Implicit()
        {
            global::TMPro.TMP_SelectionCaret TMPro_TMP_SelectionCaretInstance = default(global::TMPro.TMP_SelectionCaret);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_SelectionCaretInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_SelectionCaretInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SelectionCaret.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SelectionCaret_op_Equality()
        {
            global::TMPro.TMP_SelectionCaret TMPro_TMP_SelectionCaretInstance = default(global::TMPro.TMP_SelectionCaret);
            global::TMPro.TMP_SelectionCaret TempTMPro_TMP_SelectionCaretInstance = default(global::TMPro.TMP_SelectionCaret);
            // Two nulls give true.
            bool Result = (TMPro_TMP_SelectionCaretInstance == TempTMPro_TMP_SelectionCaretInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_SelectionCaretInstance, TempTMPro_TMP_SelectionCaretInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SelectionCaret.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SelectionCaret_op_Inequality()
        {
            global::TMPro.TMP_SelectionCaret TMPro_TMP_SelectionCaretInstance = default(global::TMPro.TMP_SelectionCaret);
            global::TMPro.TMP_SelectionCaret TempTMPro_TMP_SelectionCaretInstance = default(global::TMPro.TMP_SelectionCaret);
            // Two nulls give false.
            bool Result = (TMPro_TMP_SelectionCaretInstance != TempTMPro_TMP_SelectionCaretInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_SelectionCaretInstance, TempTMPro_TMP_SelectionCaretInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_Settings.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Settings_op_Implicit()
        {
            global::TMPro.TMP_Settings TMPro_TMP_SettingsInstance = default(global::TMPro.TMP_Settings);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_SettingsInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_SettingsInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_Settings.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Settings_op_Equality()
        {
            global::TMPro.TMP_Settings TMPro_TMP_SettingsInstance = default(global::TMPro.TMP_Settings);
            global::TMPro.TMP_Settings TempTMPro_TMP_SettingsInstance = default(global::TMPro.TMP_Settings);
            // Two nulls give true.
            bool Result = (TMPro_TMP_SettingsInstance == TempTMPro_TMP_SettingsInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_SettingsInstance, TempTMPro_TMP_SettingsInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_Settings.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Settings_op_Inequality()
        {
            global::TMPro.TMP_Settings TMPro_TMP_SettingsInstance = default(global::TMPro.TMP_Settings);
            global::TMPro.TMP_Settings TempTMPro_TMP_SettingsInstance = default(global::TMPro.TMP_Settings);
            // Two nulls give false.
            bool Result = (TMPro_TMP_SettingsInstance != TempTMPro_TMP_SettingsInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_SettingsInstance, TempTMPro_TMP_SettingsInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_SpriteAnimator.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SpriteAnimator_op_Implicit()
        {
            global::TMPro.TMP_SpriteAnimator TMPro_TMP_SpriteAnimatorInstance = default(global::TMPro.TMP_SpriteAnimator);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_SpriteAnimatorInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_SpriteAnimatorInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SpriteAnimator.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SpriteAnimator_op_Equality()
        {
            global::TMPro.TMP_SpriteAnimator TMPro_TMP_SpriteAnimatorInstance = default(global::TMPro.TMP_SpriteAnimator);
            global::TMPro.TMP_SpriteAnimator TempTMPro_TMP_SpriteAnimatorInstance = default(global::TMPro.TMP_SpriteAnimator);
            // Two nulls give true.
            bool Result = (TMPro_TMP_SpriteAnimatorInstance == TempTMPro_TMP_SpriteAnimatorInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_SpriteAnimatorInstance, TempTMPro_TMP_SpriteAnimatorInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SpriteAnimator.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SpriteAnimator_op_Inequality()
        {
            global::TMPro.TMP_SpriteAnimator TMPro_TMP_SpriteAnimatorInstance = default(global::TMPro.TMP_SpriteAnimator);
            global::TMPro.TMP_SpriteAnimator TempTMPro_TMP_SpriteAnimatorInstance = default(global::TMPro.TMP_SpriteAnimator);
            // Two nulls give false.
            bool Result = (TMPro_TMP_SpriteAnimatorInstance != TempTMPro_TMP_SpriteAnimatorInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_SpriteAnimatorInstance, TempTMPro_TMP_SpriteAnimatorInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_SpriteAsset.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SpriteAsset_op_Implicit()
        {
            global::TMPro.TMP_SpriteAsset TMPro_TMP_SpriteAssetInstance = default(global::TMPro.TMP_SpriteAsset);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_SpriteAssetInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_SpriteAssetInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SpriteAsset.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SpriteAsset_op_Equality()
        {
            global::TMPro.TMP_SpriteAsset TMPro_TMP_SpriteAssetInstance = default(global::TMPro.TMP_SpriteAsset);
            global::TMPro.TMP_SpriteAsset TempTMPro_TMP_SpriteAssetInstance = default(global::TMPro.TMP_SpriteAsset);
            // Two nulls give true.
            bool Result = (TMPro_TMP_SpriteAssetInstance == TempTMPro_TMP_SpriteAssetInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_SpriteAssetInstance, TempTMPro_TMP_SpriteAssetInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SpriteAsset.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SpriteAsset_op_Inequality()
        {
            global::TMPro.TMP_SpriteAsset TMPro_TMP_SpriteAssetInstance = default(global::TMPro.TMP_SpriteAsset);
            global::TMPro.TMP_SpriteAsset TempTMPro_TMP_SpriteAssetInstance = default(global::TMPro.TMP_SpriteAsset);
            // Two nulls give false.
            bool Result = (TMPro_TMP_SpriteAssetInstance != TempTMPro_TMP_SpriteAssetInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_SpriteAssetInstance, TempTMPro_TMP_SpriteAssetInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_StyleSheet.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_StyleSheet_op_Implicit()
        {
            global::TMPro.TMP_StyleSheet TMPro_TMP_StyleSheetInstance = default(global::TMPro.TMP_StyleSheet);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_StyleSheetInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_StyleSheetInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_StyleSheet.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_StyleSheet_op_Equality()
        {
            global::TMPro.TMP_StyleSheet TMPro_TMP_StyleSheetInstance = default(global::TMPro.TMP_StyleSheet);
            global::TMPro.TMP_StyleSheet TempTMPro_TMP_StyleSheetInstance = default(global::TMPro.TMP_StyleSheet);
            // Two nulls give true.
            bool Result = (TMPro_TMP_StyleSheetInstance == TempTMPro_TMP_StyleSheetInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_StyleSheetInstance, TempTMPro_TMP_StyleSheetInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_StyleSheet.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_StyleSheet_op_Inequality()
        {
            global::TMPro.TMP_StyleSheet TMPro_TMP_StyleSheetInstance = default(global::TMPro.TMP_StyleSheet);
            global::TMPro.TMP_StyleSheet TempTMPro_TMP_StyleSheetInstance = default(global::TMPro.TMP_StyleSheet);
            // Two nulls give false.
            bool Result = (TMPro_TMP_StyleSheetInstance != TempTMPro_TMP_StyleSheetInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_StyleSheetInstance, TempTMPro_TMP_StyleSheetInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_SubMesh.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SubMesh_op_Implicit()
        {
            global::TMPro.TMP_SubMesh TMPro_TMP_SubMeshInstance = default(global::TMPro.TMP_SubMesh);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_SubMeshInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_SubMeshInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SubMesh.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SubMesh_op_Equality()
        {
            global::TMPro.TMP_SubMesh TMPro_TMP_SubMeshInstance = default(global::TMPro.TMP_SubMesh);
            global::TMPro.TMP_SubMesh TempTMPro_TMP_SubMeshInstance = default(global::TMPro.TMP_SubMesh);
            // Two nulls give true.
            bool Result = (TMPro_TMP_SubMeshInstance == TempTMPro_TMP_SubMeshInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_SubMeshInstance, TempTMPro_TMP_SubMeshInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SubMesh.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {
            global::TMPro.TMP_SubMesh TMPro_TMP_SubMeshInstance = default(global::TMPro.TMP_SubMesh);
            global::TMPro.TMP_SubMesh TempTMPro_TMP_SubMeshInstance = default(global::TMPro.TMP_SubMesh);
            // Two nulls give false.
            bool Result = (TMPro_TMP_SubMeshInstance != TempTMPro_TMP_SubMeshInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_SubMeshInstance, TempTMPro_TMP_SubMeshInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_SubMeshUI, a separate type from TMP_SubMesh with its own three
        /// stubs.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {
            global::TMPro.TMP_SubMeshUI TMPro_TMP_SubMeshUIInstance = default(global::TMPro.TMP_SubMeshUI);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_SubMeshUIInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_SubMeshUIInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SubMeshUI.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {
            global::TMPro.TMP_SubMeshUI TMPro_TMP_SubMeshUIInstance = default(global::TMPro.TMP_SubMeshUI);
            global::TMPro.TMP_SubMeshUI TempTMPro_TMP_SubMeshUIInstance = default(global::TMPro.TMP_SubMeshUI);
            // Two nulls give true.
            bool Result = (TMPro_TMP_SubMeshUIInstance == TempTMPro_TMP_SubMeshUIInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_SubMeshUIInstance, TempTMPro_TMP_SubMeshUIInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SubMeshUI.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {
            global::TMPro.TMP_SubMeshUI TMPro_TMP_SubMeshUIInstance = default(global::TMPro.TMP_SubMeshUI);
            global::TMPro.TMP_SubMeshUI TempTMPro_TMP_SubMeshUIInstance = default(global::TMPro.TMP_SubMeshUI);
            // Two nulls give false.
            bool Result = (TMPro_TMP_SubMeshUIInstance != TempTMPro_TMP_SubMeshUIInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_SubMeshUIInstance, TempTMPro_TMP_SubMeshUIInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_Text, the last of the TMPro types here.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Text_op_Implicit()
        {
            global::TMPro.TMP_Text TMPro_TMP_TextInstance = default(global::TMPro.TMP_Text);
            // A null reference converts to false.
            bool Result = ((bool)(TMPro_TMP_TextInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, TMPro_TMP_TextInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_Text.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Text_op_Equality()
        {
            global::TMPro.TMP_Text TMPro_TMP_TextInstance = default(global::TMPro.TMP_Text);
            global::TMPro.TMP_Text TempTMPro_TMP_TextInstance = default(global::TMPro.TMP_Text);
            // Two nulls give true.
            bool Result = (TMPro_TMP_TextInstance == TempTMPro_TMP_TextInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, TMPro_TMP_TextInstance, TempTMPro_TMP_TextInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_Text.
        /// </summary>
        [Preserve()]
        public static void TMPro_TMP_Text_op_Inequality()
        {
            global::TMPro.TMP_Text TMPro_TMP_TextInstance = default(global::TMPro.TMP_Text);
            global::TMPro.TMP_Text TempTMPro_TMP_TextInstance = default(global::TMPro.TMP_Text);
            // Two nulls give false.
            bool Result = (TMPro_TMP_TextInstance != TempTMPro_TMP_TextInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, TMPro_TMP_TextInstance, TempTMPro_TMP_TextInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.Timeline.ActivationTrack. The Timeline types follow the
        /// same recipe, with the full namespace folded into the method and local names.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
        {
            global::UnityEngine.Timeline.ActivationTrack UnityEngine_Timeline_ActivationTrackInstance = default(global::UnityEngine.Timeline.ActivationTrack);
            // A null reference converts to false.
            bool Result = ((bool)(UnityEngine_Timeline_ActivationTrackInstance));
            // The same closed invoker type as in the TMPro conversion stubs, since it depends only
            // on UnityEngine.Object and bool, not on the Timeline type.
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, UnityEngine_Timeline_ActivationTrackInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for ActivationTrack.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
        {
            global::UnityEngine.Timeline.ActivationTrack UnityEngine_Timeline_ActivationTrackInstance = default(global::UnityEngine.Timeline.ActivationTrack);
            global::UnityEngine.Timeline.ActivationTrack TempUnityEngine_Timeline_ActivationTrackInstance = default(global::UnityEngine.Timeline.ActivationTrack);
            // Two nulls give true.
            bool Result = (UnityEngine_Timeline_ActivationTrackInstance == TempUnityEngine_Timeline_ActivationTrackInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, UnityEngine_Timeline_ActivationTrackInstance, TempUnityEngine_Timeline_ActivationTrackInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for ActivationTrack.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
        {
            global::UnityEngine.Timeline.ActivationTrack UnityEngine_Timeline_ActivationTrackInstance = default(global::UnityEngine.Timeline.ActivationTrack);
            global::UnityEngine.Timeline.ActivationTrack TempUnityEngine_Timeline_ActivationTrackInstance = default(global::UnityEngine.Timeline.ActivationTrack);
            // Two nulls give false.
            bool Result = (UnityEngine_Timeline_ActivationTrackInstance != TempUnityEngine_Timeline_ActivationTrackInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, UnityEngine_Timeline_ActivationTrackInstance, TempUnityEngine_Timeline_ActivationTrackInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.Timeline.AnimationPlayableAsset.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
        {
            global::UnityEngine.Timeline.AnimationPlayableAsset UnityEngine_Timeline_AnimationPlayableAssetInstance = default(global::UnityEngine.Timeline.AnimationPlayableAsset);
            // A null reference converts to false.
            bool Result = ((bool)(UnityEngine_Timeline_AnimationPlayableAssetInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, UnityEngine_Timeline_AnimationPlayableAssetInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for AnimationPlayableAsset.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
        {
            global::UnityEngine.Timeline.AnimationPlayableAsset UnityEngine_Timeline_AnimationPlayableAssetInstance = default(global::UnityEngine.Timeline.AnimationPlayableAsset);
            global::UnityEngine.Timeline.AnimationPlayableAsset TempUnityEngine_Timeline_AnimationPlayableAssetInstance = default(global::UnityEngine.Timeline.AnimationPlayableAsset);
            // Two nulls give true.
            bool Result = (UnityEngine_Timeline_AnimationPlayableAssetInstance == TempUnityEngine_Timeline_AnimationPlayableAssetInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, UnityEngine_Timeline_AnimationPlayableAssetInstance, TempUnityEngine_Timeline_AnimationPlayableAssetInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for AnimationPlayableAsset.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
        {
            global::UnityEngine.Timeline.AnimationPlayableAsset UnityEngine_Timeline_AnimationPlayableAssetInstance = default(global::UnityEngine.Timeline.AnimationPlayableAsset);
            global::UnityEngine.Timeline.AnimationPlayableAsset TempUnityEngine_Timeline_AnimationPlayableAssetInstance = default(global::UnityEngine.Timeline.AnimationPlayableAsset);
            // Two nulls give false.
            bool Result = (UnityEngine_Timeline_AnimationPlayableAssetInstance != TempUnityEngine_Timeline_AnimationPlayableAssetInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker2.Invoke(null, UnityEngine_Timeline_AnimationPlayableAssetInstance, TempUnityEngine_Timeline_AnimationPlayableAssetInstance);
            Invoker2.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.Timeline.AnimationTrack, the first of the last three
        /// stubs in the class.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
        {
            global::UnityEngine.Timeline.AnimationTrack UnityEngine_Timeline_AnimationTrackInstance = default(global::UnityEngine.Timeline.AnimationTrack);
            // A null reference converts to false.
            bool Result = ((bool)(UnityEngine_Timeline_AnimationTrackInstance));
            StaticFunctionInvoker<UnityEngine.Object, bool> Invoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            Invoker10.Invoke(null, UnityEngine_Timeline_AnimationTrackInstance);
            Invoker10.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for AnimationTrack.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
        {
            global::UnityEngine.Timeline.AnimationTrack UnityEngine_Timeline_AnimationTrackInstance = default(global::UnityEngine.Timeline.AnimationTrack);
            global::UnityEngine.Timeline.AnimationTrack TempUnityEngine_Timeline_AnimationTrackInstance = default(global::UnityEngine.Timeline.AnimationTrack);
            // Two nulls give true.
            bool Result = (UnityEngine_Timeline_AnimationTrackInstance == TempUnityEngine_Timeline_AnimationTrackInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            Invoker1.Invoke(null, UnityEngine_Timeline_AnimationTrackInstance, TempUnityEngine_Timeline_AnimationTrackInstance);
            Invoker1.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for AnimationTrack, the last stub in the class.
        /// </summary>
        [Preserve()]
        public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
        {
            global::UnityEngine.Timeline.AnimationTrack UnityEngine_Timeline_AnimationTrackInstance = default(global::UnityEngine.Timeline.AnimationTrack);
            global::UnityEngine.Timeline.AnimationTrack TempUnityEngine_Timeline_AnimationTrackInstance = default(global::UnityEngine.Timeline.AnimationTrack);
            // Two nulls give false.
            bool Result = (UnityEngine_Timeline_AnimationTrackInstance != TempUnityEngine_Timeline_AnimationTrackInstance);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> Invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Like every other stub, it ends by referencing both Invoke overloads of the
            // two-operand invoker.
            Invoker2.Invoke(null, UnityEngine_Timeline_AnimationTrackInstance, TempUnityEngine_Timeline_AnimationTrackInstance);
            Invoker2.Invoke(null);
        }
    }
}
