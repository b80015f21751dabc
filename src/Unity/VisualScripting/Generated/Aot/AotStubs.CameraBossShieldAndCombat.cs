/*
 * Keeps references to UnityEngine.Object's ==, != and implicit bool operators, and to the
 * StaticFunctionInvoker generic types that match them, with one static method per name prefix and
 * operator. Each method declares default (null) operands, applies the operator directly, then
 * builds an invoker from a null argument and calls both of its Invoke overloads. The methods share
 * no state and need no call order, since every body stands alone. The Preserve attribute on each
 * method stops Unity's managed code stripping from removing it, so the types and calls it names
 * stay in the build.
 */
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// The Object, Object, bool type arguments of the invoker below match the static !=
		/// operator, which takes two operands and returns a bool.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DelayedBullet_op_Inequality()
		{
			// Both operands are default, that is null, so the comparison below checks null against
			// null. Unity's != treats this as equal and yields false.
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// The discard keeps the operator call as a statement. Its result is thrown away, and
			// only the reference to the operator method matters.
			_ = g0 != g1;
			// The invoker is built from a null argument. Its type arguments, not its contents, are
			// what this line keeps referenced.
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			// This call passes only the target and no operands, so it reaches the other Invoke
			// overload of the same invoker type.
			i.Invoke(null);
		}

		/// <summary>
		/// For the bool conversion the invoker has one operand type and a bool result, matching the
		/// unary implicit operator on UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulletEmitter_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			// Unity's implicit bool conversion reports whether the object exists. With g0 null it
			// evaluates to false, and it also gives false for an object that has been destroyed.
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The operand count here is one, unlike the two used by the equality stubs, because
			// the conversion takes a single UnityEngine.Object.
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		/// <summary>
		/// Unity overloads == on UnityEngine.Object, so this body calls that operator rather than
		/// plain reference comparison. A destroyed object compares equal to null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulletEmitter_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// With both sides null the result is true, because Unity's equality operator accepts
			// null on either side.
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// Mirrors the equality stub above with the opposite operator. Its invoker type is the same
		/// closed generic, Object, Object, bool.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulletEmitter_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// null != null evaluates to false here, the inverse of the true produced in the
			// equality stub.
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// BossShieldSequence gets the same three bodies as BulletEmitter: implicit bool, == and
		/// !=, each in its own method with its own Preserve attribute.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BossShieldSequence_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			// As with every bool stub here, the cast goes through UnityEngine.Object's operator
			// regardless of the name prefix, since g0 is declared as UnityEngine.Object.
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShieldSequence_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// Only the method name ties this body to its prefix. The operands and the invoker type
			// are identical to every other equality stub in this class.
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShieldSequence_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			// The invoker is rebuilt in each method rather than shared, so no method depends on
			// another having run first.
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CameraPostProcessing follows the same pattern. Removing the Preserve attribute would
		/// leave this method open to stripping, along with the references it holds.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CameraPostProcessing_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			// Evaluates to false for the default null operand, as in the other conversion stubs.
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CameraPostProcessing_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Passes the target argument as null, the form used for a static operator, which has
			// no instance to call on.
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CameraPostProcessing_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CustomCamera stubs repeat the trio. Changing the operand type here would change which
		/// invoker generic gets referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CustomCamera_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CustomCamera_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// true for two nulls; a live object compared with itself would also give true.
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CustomCamera_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			// Each inequality stub constructs the same generic instantiation, so the later ones
			// add references without adding new types.
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// MainCamera's three methods match the CustomCamera ones line for line apart from their
		/// names.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void MainCamera_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The two-argument Invoke call, with target and one operand, matches the one-parameter
			// signature of the conversion.
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void MainCamera_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void MainCamera_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// BossShield stubs: same shape. Any new prefix added to this class would need all three
		/// bodies to keep the set complete for that name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BossShield_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			// A reference that was assigned and later destroyed would also convert to false here,
			// not only a null one.
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShield_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// Compares through Unity's operator. Two distinct live objects would give false, and
			// two destroyed ones true.
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShield_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// BossShieldBackground repeats the trio with unchanged bodies.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BossShieldBackground_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShieldBackground_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShieldBackground_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			// The three type arguments must stay in this order, with two operands and the bool
			// result last, to match the operator's signature.
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// BossShieldText conversion stub. The bool result type is the last type argument of the
		/// invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BossShieldText_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShieldText_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void BossShieldText_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// Unity's != is the negation of its ==. For the null pair it gives false.
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// StrikeThroughAnimator gets the same three methods. Like every other prefix, it relies
		/// only on UnityEngine.Object operators.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void StrikeThroughAnimator_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void StrikeThroughAnimator_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Calls Invoke with the target and both operands, matching the two-parameter operator.
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void StrikeThroughAnimator_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CombatBackground conversion stub. The result is discarded, so the false it computes for
		/// null has no effect.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatBackground_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatBackground_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// true for the null pair, the same value every equality stub here produces.
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatBackground_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CombatHeartUI trio follows, with no difference from the others in body or types.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatHeartUI_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatHeartUI_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Passes g0 and g1 in the same order they were used in the direct comparison above.
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatHeartUI_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CombatManager conversion stub. Its invoker type is identical to every other bool stub,
		/// StaticFunctionInvoker with Object and bool.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatManager_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatManager_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatManager_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			// Reuses the two-operand generic shape, so this line pins no type that the earlier
			// inequality stubs did not already pin.
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CombatPhase stubs follow the same layout: implicit bool first, then ==, then !=.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatPhase_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatPhase_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatPhase_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// false for the null pair, consistent with Unity's operator treating the two nulls as
			// the same.
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CombatStart conversion stub. Its cast and invoker lines match the earlier bool stubs
		/// exactly.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatStart_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatStart_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatStart_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// CombatUIController trio; the operator bodies do not depend on the prefix type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatUIController_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatUIController_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void CombatUIController_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// Inequality through UnityEngine.Object gives false when both sides are missing.
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// DamageCollider stubs, with the same three operators on UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DamageCollider_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void DamageCollider_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void DamageCollider_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// EnemyMVP conversion stub; the invoker constructor again receives null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EnemyMVP_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void EnemyMVP_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void EnemyMVP_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// SimpleShootAt stubs repeat the same conversion, equality and inequality bodies.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void SimpleShootAt_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void SimpleShootAt_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void SimpleShootAt_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// EnemyController trio; each method is self-contained and preserved on its own.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EnemyController_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void EnemyController_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void EnemyController_op_Inequality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			_ = g0 != g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}

		/// <summary>
		/// EnemyHurtPlayer conversion stub; with a default operand the cast yields false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EnemyHurtPlayer_op_Implicit()
		{
			UnityEngine.Object g0 = default;
			_ = (bool)g0;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, g0);
			i.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void EnemyHurtPlayer_op_Equality()
		{
			UnityEngine.Object g0 = default;
			UnityEngine.Object g1 = default;
			// Last equality body: null == null gives true through Unity's operator, then both
			// Invoke overloads of the two-operand invoker are referenced.
			_ = g0 == g1;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, g0, g1);
			i.Invoke(null);
		}
	}
}
