/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == operator and its != operator,
 * together with StaticFunctionInvoker types closed over the same operand and result types, present
 * in an ahead-of-time build. Each method carries Unity's Preserve attribute, so managed code
 * stripping keeps it and everything it references. Inside, a method applies one operator directly
 * to default, and therefore null, UnityEngine.Object values. It then constructs the matching
 * StaticFunctionInvoker and calls two of its Invoke overloads. The methods share no state and need
 * no call order; they are grouped by the name prefix before the operator suffix, yet every operand
 * is typed as UnityEngine.Object.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using System;
	using Unity.VisualScripting;
	using UnityEngine;
	using UnityEngine.Scripting;
	#pragma warning disable 108,219,semicolon,typecast
	public partial class AotStubs
	{
		
		/// <summary>
		/// The conversion stub for the TutorialnvestigationCreate group sets the template that
		/// every later _op_Implicit method repeats, with only the method name changed.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TutorialnvestigationCreate_op_Implicit()
		{
			// A reference type's default is null, so a0 is null and no Unity object has to exist
			// for the operator below to run.
			UnityEngine.Object a0 = default(UnityEngine.Object);
			// b0 is declared without a value and is definitely assigned by the conversion on the
			// next line, which C# accepts.
			bool b0;
			// Unity's implicit bool conversion returns false for a null or destroyed
			// UnityEngine.Object, so with a0 null, b0 becomes false. The direct cast puts a call
			// to that operator into the compiled method.
			b0 = (bool)a0;
			// Ahead-of-time compilation only generates code for generic instantiations it can see.
			// Constructing StaticFunctionInvoker<UnityEngine.Object, bool> here puts that closed
			// type and its constructor into the build, and its type arguments mirror the
			// operator's operand and result.
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The null first argument stands for the target, which a static operator lacks, and a0
			// fills the conversion's single operand slot.
			sfi0.Invoke(null, a0);
			// This call names the overload that takes only the target, so a second Invoke
			// signature on the same closed type is referenced as well.
			sfi0.Invoke(null);
		}

		/// <summary>
		/// The equality stub pairs the == operator with the two-operand invoker type, whose second
		/// type argument matches the right-hand operand.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TutorialnvestigationCreate_op_Equality()
		{
			// Both operands start as null; uo1 serves as the right-hand side of the comparison.
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			// Unity's == treats two null UnityEngine.Object values as equal, so here b0 becomes
			// true.
			b0 = (a0 == uo1);
			// This closed type has one more type argument than the conversion stub's invoker, so
			// it needs its own construction to be generated ahead of time.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The null target and the two operands line up with the generic parameters in
			// declaration order.
			sfi0.Invoke(null, a0, uo1);
			// As in the conversion stub, the target-only overload is referenced too, now on the
			// two-operand invoker.
			sfi0.Invoke(null);
		}

		/// <summary>
		/// The inequality stub matches the equality stub in shape and reuses the same invoker type;
		/// only the operator applied differs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TutorialnvestigationCreate_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			// != returns the opposite of ==, so with both operands null b0 becomes false. If a0
			// were a live object and uo1 null, b0 would be true.
			b0 = (a0 != uo1);
			// This is the same closed type as in the equality stub, so if the operand type
			// changed, both stubs would have to change together.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// TutorialTester's three stubs repeat the TutorialnvestigationCreate bodies line for line;
		/// the group name appears only in the method names.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TutorialTester_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			// a0 is null again, so b0 is false. Changing a0's declared type would also require
			// changing the invoker's first type argument so that the two keep matching.
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// Both locals are declared as UnityEngine.Object, so the == resolved here is the one
		/// UnityEngine.Object declares, whatever type the group name refers to.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TutorialTester_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			// Null on both sides yields true, the same result as in each other equality stub.
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// The TutorialTester inequality stub uses the same operands, operator and invoker as the
		/// first group's.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TutorialTester_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// The UIManager group follows the same three-stub pattern. The body references only
		/// UnityEngine.Object and StaticFunctionInvoker, so renaming the method leaves what the
		/// build keeps unchanged.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UIManager_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			// The invoker is constructed with null, the same argument each stub in this class
			// passes to this constructor.
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// UIManager equality: the comparison and the two-operand invoker mirror the earlier
		/// equality stubs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UIManager_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// UIManager inequality; b0 again comes out false for two null operands.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UIManager_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CanvasScreenCamera group, conversion stub. Its invoker is the same closed type as in the
		/// earlier conversion stubs, constructed again inside this method.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CanvasScreenCamera_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			// With a0 null the cast yields false. A destroyed object would also yield false, while
			// a live object would yield true.
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CanvasScreenCamera equality, using the shared two-operand invoker type; two nulls
		/// compare equal.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CanvasScreenCamera_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CanvasScreenCamera inequality; the result is false for the two nulls.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CanvasScreenCamera_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// The CanvasToggle group begins. Each of its methods works only on its own locals, so the
		/// methods can run in any order and leave nothing behind.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CanvasToggle_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CanvasToggle equality: true for the two null operands.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CanvasToggle_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CanvasToggle inequality: false for the two null operands.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CanvasToggle_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CutsceneManager group, conversion stub. Every value here is a local, so repeated calls
		/// produce the same false result each time.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CutsceneManager_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			// A new invoker is constructed on every call of this method and is held only in the
			// local sfi0.
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CutsceneManager equality, with the same shape and the same true result as the others.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CutsceneManager_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// CutsceneManager inequality, with the same shape and the same false result as the others.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void CutsceneManager_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// InvestigationPOI group, conversion stub. The cast comes first and the invoker calls
		/// follow, in the same order as in every other conversion stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void InvestigationPOI_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// InvestigationPOI equality: the direct == comes before the invoker is built, as it does
		/// throughout the class.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void InvestigationPOI_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// InvestigationPOI inequality; != with two nulls gives false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void InvestigationPOI_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// UI_Button group, conversion stub. Its body is identical to the other groups', so any
		/// change to the template has to be made in each copy.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UI_Button_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// UI_Button equality, referencing the == operator and the two-operand invoker.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UI_Button_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// UI_Button inequality, referencing the != operator and the same two-operand invoker.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UI_Button_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// VersionTextSetter group. As elsewhere, the operand is UnityEngine.Object, so what is
		/// kept is the base type's operator rather than anything tied to the group name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void VersionTextSetter_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// VersionTextSetter equality; two default operands compare equal.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void VersionTextSetter_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// VersionTextSetter inequality; two default operands give false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void VersionTextSetter_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// Spashscreen_SplashScreenManager group, conversion stub, named as it stands; the null
		/// operand converts to false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Spashscreen_SplashScreenManager_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// Spashscreen_SplashScreenManager equality, matching the earlier equality template.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Spashscreen_SplashScreenManager_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// Spashscreen_SplashScreenManager inequality, matching the earlier inequality template.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Spashscreen_SplashScreenManager_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// TitleScreen_TitleScreenBackground group, conversion stub. Removing the Preserve
		/// attribute from a stub like this would leave it open to stripping, together with the
		/// operator and invoker references it holds.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TitleScreen_TitleScreenBackground_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// TitleScreen_TitleScreenBackground equality; b0 is true for the null pair.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TitleScreen_TitleScreenBackground_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// TitleScreen_TitleScreenBackground inequality; b0 is false for the null pair.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TitleScreen_TitleScreenBackground_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// TitleScreen_TitleScreenButtonManager group, conversion stub, with the same template and
		/// the same null operand.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TitleScreen_TitleScreenButtonManager_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// TitleScreen_TitleScreenButtonManager equality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TitleScreen_TitleScreenButtonManager_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// TitleScreen_TitleScreenButtonManager inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void TitleScreen_TitleScreenButtonManager_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// The ClueSelection_ClueBullet group starts the run of ClueSelection-prefixed groups,
		/// which repeat the same three stubs.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBullet_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBullet equality; the invoker's three type arguments line up as left
		/// operand, right operand, result.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBullet_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBullet inequality; false for two nulls.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBullet_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBulletPath group, conversion stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBulletPath_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBulletPath equality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBulletPath_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBulletPath inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBulletPath_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBulletTrail group, conversion stub; b0 ends up false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBulletTrail_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBulletTrail equality; b0 ends up true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBulletTrail_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueBulletTrail inequality; b0 ends up false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueBulletTrail_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueRevolver group, conversion stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueRevolver_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueRevolver equality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueRevolver_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueRevolver inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueRevolver_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelection group, named as it stands, conversion stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelection_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelection equality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelection_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelection inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelection_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelectionManager group, conversion stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelectionManager_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelectionManager equality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelectionManager_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelectionManager inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelectionManager_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelectionTest group, conversion stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelectionTest_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelectionTest equality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelectionTest_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_ClueSelectionTest inequality stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_ClueSelectionTest_op_Inequality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 != uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_StandoffController group, conversion stub; with a0 null, the cast gives
		/// false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_StandoffController_op_Implicit()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			bool b0;
			b0 = (bool)a0;
			StaticFunctionInvoker<UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0);
			sfi0.Invoke(null);
		}

		/// <summary>
		/// ClueSelection_StandoffController equality. b0 is true for the two nulls, and the
		/// target-only Invoke call ends the stub as it does in each equality method.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ClueSelection_StandoffController_op_Equality()
		{
			UnityEngine.Object a0 = default(UnityEngine.Object);
			UnityEngine.Object uo1 = default(UnityEngine.Object);
			bool b0;
			b0 = (a0 == uo1);
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sfi0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sfi0.Invoke(null, a0, uo1);
			sfi0.Invoke(null);
		}
		
	}

}
