/*
 * Keeps Unity's object comparison and conversion operators, and StaticFunctionInvoker generic
 * types closed over their signatures, referenced in ordinary code so they exist in builds compiled
 * ahead of time, such as IL2CPP. Each [Preserve] method declares null operands and applies one
 * operator to them, discarding the result. It then builds a StaticFunctionInvoker closed over that
 * operator's parameter and return types and calls Invoke on it twice. The methods share no state
 * and need no call order: every value they touch is null, so the references in their bodies are
 * what they contribute. Most types get three methods, for the implicit bool conversion, equality
 * and inequality; two exceptions are noted at those methods.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.InputSystem.OnScreen;
using UnityEngine.InputSystem.EnhancedTouch;
using UnityEngine.InputSystem.XR;
using TMPro;
using ClueSelection.Tools;
using System.Runtime.CompilerServices;
using Unity.VisualScripting.FullSerializer;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;


namespace Unity.VisualScripting.Generated.Aot
{
public partial class AotStubs
{
        /// <summary>
        /// Only the inequality operator is stubbed for StandoffController, unlike the other types
        /// here. The operands are declared as UnityEngine.Object, so p0 != p1 binds to the operator
        /// declared on UnityEngine.Object rather than to anything on StandoffController, because C#
        /// resolves operators from the compile-time types of the operands.
        /// </summary>
        [Preserve]
    public static void ClueSelection_StandoffController_op_Inequality()
    {
        // Both operands stay null. Under UnityEngine.Object's overloaded comparison two nulls
        // compare equal, so this inequality would yield false, and nothing reads it.
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        // Assigning to the discard turns the comparison into a valid statement; a bare comparison
        // expression cannot stand alone as a C# statement, and without it the operator call would
        // not be written at all.
        _ = p0 != p1;
        // Closed over (Object, Object, bool), matching the operator's two parameters and bool
        // result; the constructor argument is null.
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        // Invoke is called once with a null target plus both operands, and on the next line once
        // with the target alone, so both call shapes on this closed type appear in the body.
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// Stubs the implicit conversion from UnityEngine.Object to bool behind if (obj) style
        /// checks, which for Unity objects yields false for null or destroyed instances. The tools
        /// type in the method name does not change the operator that binds; that operator comes
        /// from UnityEngine.Object.
        /// </summary>
        [Preserve]
    public static void ClueSelection_Tools_ClueBulletTrajectoryGizmo_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        // The cast is written explicitly so that it names the user-defined conversion; an implicit
        // operator can also be reached through an explicit cast.
        _ = (bool)p0;
        // One parameter and a bool result here, against two parameters for the equality and
        // inequality stubs.
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        /// <summary>
        /// Equality on UnityEngine.Object treats a destroyed object as equal to null. Comparisons
        /// written against these types therefore go through this operator and not through plain
        /// reference equality, and the stub references it directly.
        /// </summary>
        [Preserve]
    public static void ClueSelection_Tools_ClueBulletTrajectoryGizmo_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        // == and != compile to separate operator methods, so each needs its own reference;
        // stubbing one does not cover the other.
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void ClueSelection_Tools_ClueBulletTrajectoryGizmo_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// InputActionAsset is a ScriptableObject, not a component. Its three stubs still bind to
        /// the same UnityEngine.Object operators as the component types, because the operands are
        /// typed as UnityEngine.Object.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_InputActionAsset_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_InputActionAsset_op_Equality()
    {
        // Identical to the other equality bodies; only the method name ties it to
        // InputActionAsset.
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_InputActionAsset_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// InputActionReference is the one type here with four stubs. This one covers its own
        /// user-defined conversion to InputAction, and the next covers the bool conversion that
        /// every type gets.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_InputActionReference_op_Implicit()
    {
        // Unlike every other stub, the operand is typed as InputActionReference. The conversion is
        // declared on that type, so the source type has to match for the cast to pick it.
        UnityEngine.InputSystem.InputActionReference p0 = null;
        // InputActionReference and InputAction are not related by inheritance, so this cast
        // compiles only through the user-defined conversion that InputActionReference declares.
        _ = (UnityEngine.InputSystem.InputAction)p0;
        // Closed over the reference and action types, this is the only invoker in the file whose
        // result type is not bool.
        var __g = new StaticFunctionInvoker<UnityEngine.InputSystem.InputActionReference,UnityEngine.InputSystem.InputAction>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        /// <summary>
        /// The _0 suffix keeps this bool conversion apart from the InputAction conversion above,
        /// since both would otherwise have the same method name.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_InputActionReference_op_Implicit_0()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_InputActionReference_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_InputActionReference_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// InputSettings gets the standard three stubs, and its bool check follows the same
        /// null-or-destroyed rule as the others.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_InputSettings_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_InputSettings_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_InputSettings_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// PlayerInput, and PlayerInputManager after it, each get the bool, equality and inequality
        /// set. The bodies match the others because all three operators come from
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_PlayerInput_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_PlayerInput_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_PlayerInput_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// A new invoker is built in every stub even when its closed type matches an earlier one.
        /// Each method refers to no other stub, so a set can be added or removed without touching
        /// the rest.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_PlayerInputManager_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_PlayerInputManager_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_PlayerInputManager_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// TrackedPoseDriver comes from the InputSystem.XR namespace imported above, yet its stubs
        /// use no XR types, because the operands are UnityEngine.Object.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_XR_TrackedPoseDriver_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// The stubs for the UI input module, multiplayer event system, tracked-device raycaster
        /// and virtual mouse that follow repeat the pattern for the UnityEngine.InputSystem.UI
        /// types.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_InputSystemUIInputModule_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_MultiplayerEventSystem_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// Method names join the namespace path and type name with underscores, then add op_ and
        /// the operator's metadata name, which is Implicit, Equality or Inequality.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_TrackedDeviceRaycaster_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_UI_VirtualMouseInput_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// The on-screen button, control and stick stubs cover the OnScreen namespace. To stub
        /// another Unity object type the same way, copy one set of three and change only the method
        /// names.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenButton_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// The operands are again UnityEngine.Object rather than OnScreenStick. Changing them to
        /// the derived type would still bind to the base class operators, because OnScreenStick is
        /// not shown declaring its own.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// TouchSimulation belongs to EnhancedTouch. Like every stub here, the method takes no
        /// parameters and returns nothing, so it cannot be given real objects to compare.
        /// </summary>
        [Preserve]
    public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// The last nine stubs cover TextMesh Pro types. TextContainer, TextMeshPro and
        /// TextMeshProUGUI each reach the same UnityEngine.Object operators as the Input System
        /// types.
        /// </summary>
        [Preserve]
    public static void TMPro_TextContainer_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void TMPro_TextContainer_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void TMPro_TextContainer_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void TMPro_TextMeshPro_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void TMPro_TextMeshPro_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        [Preserve]
    public static void TMPro_TextMeshPro_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// TextMeshProUGUI is the canvas-based text component and TextMeshPro the world-space one.
        /// Both get the same stubs, because that difference does not change which operator binds.
        /// </summary>
        [Preserve]
    public static void TMPro_TextMeshProUGUI_op_Implicit()
    {
        UnityEngine.Object p0 = null;
        _ = (bool)p0;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0);
        __g.Invoke(null);
    }

        [Preserve]
    public static void TMPro_TextMeshProUGUI_op_Equality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 == p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

        /// <summary>
        /// This last inequality stub closes the same two-operand invoker as the first method in the
        /// class. A new type is added by putting another set of three before the closing braces.
        /// </summary>
        [Preserve]
    public static void TMPro_TextMeshProUGUI_op_Inequality()
    {
        UnityEngine.Object p0 = null;
        UnityEngine.Object p1 = null;
        _ = p0 != p1;
        var __g = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
        __g.Invoke(null, p0, p1);
        __g.Invoke(null);
    }

}
}
