/*
 * Uses UnityEngine.Object's equality, inequality and bool conversion operators, together with
 * matching StaticFunctionInvoker instantiations, inside static methods marked with Unity's
 * PreserveAttribute, which keeps members from being stripped by the managed linker. Each method
 * follows one of three fixed shapes. It declares null locals typed as UnityEngine.Object, applies
 * the operator once directly, then builds an invoker closed over the operator's signature and
 * calls both Invoke overloads on it. The methods share no state and need no call order. Because
 * every operand is typed UnityEngine.Object, the type named in a method appears only in that
 * method's name and never changes which operator is bound.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using UnityEngine;
	public partial class AotStubs
	{
		/// <summary>
		/// Equality shape: two UnityEngine.Object operands and a bool result. The method creates no
		/// Unity object and reads no field, so it depends only on the operator and the invoker
		/// type.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelSettings_op_Equality()
		{
			// Both operands are null references, so no asset or scene object has to exist for the
			// body to run.
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			// UnityEngine.Object's overloaded == treats null as equal to null, so this evaluates
			// to true. The bool goes to the discard.
			_ = obj == obj2;
			// The type arguments follow the operator's signature in order: left operand, right
			// operand, then the bool return. Changing any one of them names a different closed
			// type.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// This overload takes null first and then the two operands in the same order as the
			// direct comparison above.
			f.Invoke(null, obj, obj2);
			// This single-argument overload is a second Invoke shape, so both shapes of this
			// closed type appear in preserved code.
			f.Invoke(null);
		}

		/// <summary>
		/// Same layout as the equality stub, but it binds != instead of ==.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelSettings_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			// With both operands null, != yields false, the inverse of the equality case.
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// Bool conversion shape. The operator takes one operand, so the invoker has two type
		/// arguments instead of three.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_UIDocument_op_Implicit()
		{
			UnityEngine.Object obj = null;
			// The explicit cast reaches UnityEngine.Object's user-defined conversion to bool. For
			// a null reference it gives false.
			bool num = (bool)obj;
			// The type arguments read operand then result: UnityEngine.Object in, bool out.
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Passes null first and the single operand second, mirroring the two-operand call in
			// the equality stubs.
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// UIDocument equality. It builds the same three-argument invoker instantiation as the
		/// PanelSettings stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_UIDocument_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// UIDocument inequality. The operands are still plain UnityEngine.Object references, so !=
		/// resolves to the base class operator.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_UIDocument_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// UIRenderer bool conversion. Like each op_Implicit stub in this file, it closes the
		/// invoker over exactly two type arguments.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_UIRenderer_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// UIRenderer equality. Two null operands compare equal, so the direct == gives true before
		/// the invoker is built.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_UIRenderer_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// UIRenderer inequality. The type arguments stay Object, Object, bool, because != has the
		/// same signature as ==.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_UIRenderer_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// StyleSheet bool conversion. The null operand converts to false, and the same null is
		/// then passed as the second Invoke argument.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_StyleSheet_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// StyleSheet equality. The method returns void, and the bool from == goes to the discard
		/// rather than to a local.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_StyleSheet_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// StyleSheet inequality. Invoke receives obj then obj2, the same order as the direct !=
		/// expression.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// ThemeStyleSheet bool conversion. The cast from UnityEngine.Object uses the same
		/// user-defined conversion that an implicit use in a condition would.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// ThemeStyleSheet equality. Renaming this method changes nothing that is bound, because
		/// the name is the only place the type appears.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// ThemeStyleSheet inequality. For null against null, the direct expression gives false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// PanelTextSettings bool conversion. StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt;
		/// is the same closed type used by every conversion stub in this file.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// PanelTextSettings equality. Both Invoke calls pass null first, and only the first call
		/// supplies the operands.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// PanelTextSettings inequality. Both Invoke calls are needed if the instantiation is
		/// edited, because each one names a different overload.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VisualTreeAsset bool conversion. The invoker is built with a null constructor argument
		/// and lives only in this method's local.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// VisualTreeAsset equality. The direct comparison and the invoker calls do not use each
		/// other's results, so their order carries no dependency.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VisualTreeAsset inequality. It follows the shared inequality shape with no variation.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VectorImage bool conversion. num is declared bool, so the cast result has a typed
		/// target.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_VectorImage_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// VectorImage equality. Two null operands give a result of true from the direct ==.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_VectorImage_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VectorImage inequality. It uses the same three-type-argument invoker as each equality
		/// and inequality stub in this file.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_VectorImage_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// InputSystemEventSystem bool conversion. The nested namespace shows only in the method
		/// name, and the operand remains UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// InputSystemEventSystem equality. A longer name here changes neither the operands nor the
		/// closed generic type.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// InputSystemEventSystem inequality. Null against null evaluates to false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_InputSystem_InputSystemEventSystem_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// WheelCollider bool conversion. From here on the stubs are named after types outside
		/// UIElements, but they keep the same three shapes.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_WheelCollider_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// WheelCollider equality. Evaluates null == null once directly and then once more through
		/// the two-operand Invoke overload.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_WheelCollider_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// WheelCollider inequality. The invoker is constructed fresh in each stub rather than
		/// shared between methods.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_WheelCollider_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VideoClip bool conversion. A null UnityEngine.Object converts to false, the same result
		/// as in every other conversion stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_Video_VideoClip_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// VideoClip equality. Type arguments Object, Object, bool, in operand-operand-result
		/// order.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_Video_VideoClip_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VideoClip inequality. It repeats the != layout, with the direct comparison first and
		/// then the two Invoke overloads.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_Video_VideoClip_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VideoPlayer bool conversion. Invoke is called once with the operand and once with only
		/// the leading null.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_Video_VideoPlayer_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// VideoPlayer equality. The locals are typed as the base class, so no VideoPlayer-specific
		/// member is touched.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_Video_VideoPlayer_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// VideoPlayer inequality. obj and obj2 are separate locals, each null, passed in
		/// declaration order.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_Video_VideoPlayer_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// WindZone bool conversion. It follows the two-type-argument invoker layout of the other
		/// conversion stubs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_WindZone_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// WindZone equality. The direct == on two nulls is true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_WindZone_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// WindZone inequality. It mirrors the equality stub above, with != in place of ==.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_WindZone_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// HealthCanvas bool conversion. Although the method is named after a project type, the
		/// body references only UnityEngine.Object and never HealthCanvas itself.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void HealthCanvas_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// HealthCanvas equality. The operands and the invoker instantiation are identical to the
		/// engine-type stubs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void HealthCanvas_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// HealthCanvas inequality. The closed invoker type matches the one used by every other
		/// inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void HealthCanvas_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// PopupManager bool conversion. As with HealthCanvas, only the method name ties it to the
		/// project type.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PopupManager_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// PopupManager equality. Null equals null under the base class operator, so the direct
		/// comparison gives true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PopupManager_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// PopupManager inequality. The result of != is discarded, and the invoker calls follow.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PopupManager_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// SceneSelection bool conversion. One null operand, cast to bool, gives false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void SceneSelection_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// SceneSelection equality. It uses the standard layout of two null locals, a direct ==,
		/// and then both Invoke overloads.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void SceneSelection_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// SceneSelection inequality. It needs no instance of any scene type, because every operand
		/// is null.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void SceneSelection_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// Attack bool conversion. The invoker closes over UnityEngine.Object and bool, as in the
		/// engine-type stubs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Attack_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// Attack equality. Operand order obj, obj2 is kept in both the direct expression and the
		/// first Invoke call.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Attack_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// Attack inequality. Null against null gives false from the direct expression.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Attack_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// Blast bool conversion. The name is the only part that differs from the other conversion
		/// stubs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Blast_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// Blast equality. The method builds the three-argument invoker with a null constructor
		/// argument.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Blast_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// Blast inequality. The single-argument Invoke overload is called last, after the
		/// two-operand call.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Blast_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// FangCharge bool conversion. The cast goes through UnityEngine.Object's conversion
		/// operator, so it yields false for null.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void FangCharge_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// FangCharge equality. The direct == on its two null locals is true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void FangCharge_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// FangCharge inequality. It repeats the != shape with Object, Object, bool type arguments.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void FangCharge_op_Inequality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj != obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}

		/// <summary>
		/// ParanoiaAttack bool conversion. Its body is the same as every other conversion stub
		/// apart from the method name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ParanoiaAttack_op_Implicit()
		{
			UnityEngine.Object obj = null;
			bool num = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			f.Invoke(null, obj);
			f.Invoke(null);
		}

		/// <summary>
		/// ParanoiaAttack equality. Null equals null, and the invoker then receives null first in
		/// both calls.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ParanoiaAttack_op_Equality()
		{
			UnityEngine.Object obj = null;
			UnityEngine.Object obj2 = null;
			_ = obj == obj2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> f = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			f.Invoke(null, obj, obj2);
			f.Invoke(null);
		}
	}
}
