/*
 * Keeps UnityEngine.Object's ==, != and implicit bool operators, and the two StaticFunctionInvoker
 * instantiations that can call them, in builds that are stripped and compiled ahead of time. Each
 * public static method carries [Preserve], which comes from the UnityEngine.Scripting namespace
 * imported here. Each body only creates references. It applies one operator to null operands and
 * discards the result, builds an invoker from a null method, and names both Invoke overloads. The
 * stubs share no state and none calls another, so no call order is needed. Every stub has one of
 * three shapes: truth test, equality or inequality.
 */
using UnityEngine.Scripting;
using Object = UnityEngine.Object;
namespace Unity.VisualScripting
{
    namespace Generated.Aot
    {
        public partial class AotStubs
        {
        
                /// <summary>
                /// [Preserve] keeps managed code stripping from removing this method even though it
                /// has no caller in this file. If the method went, the operator and invoker
                /// references inside it would go too, along with the reason those members stay in
                /// the build.
                /// </summary>
                [Preserve]
                public static void SSE_FadeOutMusic_op_Equality() 
                {
                    // Both operands are typed as UnityEngine.Object rather than as the component
                    // in the method name, because the operator being kept is the one declared on
                    // UnityEngine.Object. That is why every stub in this file compiles to the same
                    // operator calls.
                    Object left = null;
                    // The null initializers are required. C# rejects reading a local before it is
                    // definitely assigned, so without them the comparison and both Invoke calls
                    // below would not compile. Using null also means no UnityEngine.Object has to
                    // be created for the stub to exist.
                    Object right = null;
                    // C# rejects a bare comparison as a statement, so the result goes to a
                    // discard. The comparison is here only so that UnityEngine.Object's
                    // op_Equality is referenced from preserved code and survives stripping. With
                    // both operands null it yields true, and that value is never used.
                    _ = left == right;
                    // The constructor gets a null MethodInfo, so this invoker is bound to no
                    // operator. It is built so that the ahead-of-time compiler emits code for the
                    // StaticFunctionInvoker<Object, Object, bool> instantiation. A visual script
                    // needs that instantiation to call a two-operand operator that returns bool,
                    // and without compiled code for it that call has nothing to run on an AOT
                    // platform.
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    // This call names the Invoke form that takes a target and two operands, so
                    // that method body is compiled for this instantiation. Referencing the type
                    // alone would not make its generic methods' code exist ahead of time.
                    invoker.Invoke(null, left, right);
                    // The form with only a target is a separate Invoke overload, and it is
                    // referenced here as well. That way both call shapes have compiled code for
                    // this instantiation, whichever one a graph reaches.
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// This follows the same pattern as the equality stub above. The only change is the
                /// operator referenced on the discard line.
                /// </summary>
                [Preserve]
                public static void SSE_FadeOutMusic_op_Inequality() 
                {
                    // The operands must be typed as UnityEngine.Object for != to bind to that
                    // type's operator. Typed as System.Object, the same line would be a plain
                    // reference comparison that calls no method, so it would keep nothing.
                    Object left = null;
                    Object right = null;
                    // op_Inequality is a separate method from op_Equality, so it needs its own
                    // reference to be kept. Two null operands give false here.
                    _ = left != right;
                    // The local is needed, not just the construction. The two Invoke calls below
                    // need an instance to be written against, and it is those calls, not the
                    // constructor, that reference the Invoke methods.
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    // The invoker instantiation is the same as in the equality stub, but repeating
                    // it keeps each stub self-contained. Removing one stub then does not remove
                    // the instantiation another operator relies on.
                    invoker.Invoke(null, left, right);
                    // What gets kept and compiled depends on which methods are referenced, not on
                    // the order the calls run in. Swapping these two Invoke lines would keep
                    // exactly the same members.
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// Each component gets up to three stubs in a fixed shape: truth test, equality and
                /// inequality. The method name only labels which component the stub is for; the
                /// body refers to UnityEngine.Object alone.
                /// </summary>
                [Preserve]
                public static void SSE_GiveInventoryItem_op_Implicit() 
                {
                    // A single operand matches the one-parameter shape of the implicit bool
                    // operator.
                    Object operand = null;
                    // The explicit cast resolves to UnityEngine.Object's implicit bool operator,
                    // the truth test a graph uses on an object reference. A null operand makes it
                    // false, and the discard drops the result. Only the reference to op_Implicit
                    // matters.
                    _ = (bool)operand;
                    // StaticFunctionInvoker<Object, bool> is a different generic instantiation
                    // from the two-operand one in the equality stubs, so it must be constructed on
                    // its own. A truth test taking one operand would otherwise lack compiled code
                    // even though the equality invokers exist.
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    // This is the target-plus-one-operand form of Invoke for the one-operand
                    // instantiation, referenced so its body is compiled ahead of time.
                    invoker.Invoke(null, operand);
                    // The target-only form is referenced too, for the same reason as in the
                    // equality stubs.
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// Method names must stay unique across every part of the partial AotStubs class. A
                /// second stub with the same name in another part would fail to compile.
                /// </summary>
                [Preserve]
                public static void SSE_GiveInventoryItem_op_Equality() 
                {
                    // Unity's == on UnityEngine.Object treats a destroyed object as equal to null,
                    // so a graph that compares object references needs this operator rather than
                    // plain reference equality. Here both sides are null, so no object, live or
                    // destroyed, is involved.
                    Object left = null;
                    Object right = null;
                    // The suffixes op_Equality, op_Inequality and op_Implicit in the stub names
                    // are the metadata names C# gives to user-defined ==, != and implicit
                    // conversion operators. Each stub name therefore says which operator method
                    // its body references.
                    _ = left == right;
                    // Constructed generic types with the same type arguments are one type. This
                    // line adds no new instantiation, only another preserved reference to the one
                    // the FadeOutMusic stubs already name.
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    // The first argument is null because a static operator has no instance to run
                    // on. The two arguments after it are the same null operands the comparison
                    // above read.
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// The attribute sits on each stub rather than on anything shared, so each method
                /// is kept on its own account. Deleting it from one stub leaves that stub open to
                /// stripping without affecting the rest.
                /// </summary>
                [Preserve]
                public static void SSE_GiveInventoryItem_op_Inequality() 
                {
                    // Retyping these locals to a class derived from UnityEngine.Object would not
                    // change which != is bound unless that class declared its own. Changing the
                    // invoker's type arguments, though, would produce a different generic
                    // instantiation from the one kept here.
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    // A method call can stand as a statement on its own, so unlike the comparison
                    // it needs no discard. Whatever Invoke returns is simply left unused.
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// To cover another component, add stubs of these shapes under names not used in
                /// any part of AotStubs, each with [Preserve]. The bodies can stay as they are,
                /// because they refer only to UnityEngine.Object.
                /// </summary>
                [Preserve]
                public static void SSE_OpenMap_op_Implicit() 
                {
                    Object operand = null;
                    // The cast is what calls the conversion operator. Assigning operand to the
                    // discard without the cast would only copy the reference and keep no operator.
                    // Unity's conversion yields false for a destroyed object as well as for null.
                    _ = (bool)operand;
                    // Only the truth-test stubs construct this one-operand instantiation. If all
                    // of them were deleted, nothing in this file would reference
                    // StaticFunctionInvoker<Object, bool> or the implicit bool operator.
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_OpenMap_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    // Each stub builds its own invoker instead of sharing a static one. The class
                    // therefore gains no static field whose initialization could matter, and no
                    // stub depends on another having run first.
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_OpenMap_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    // With both operands null, Unity's != returns false. A live object on one side
                    // and null on the other would give true, but every operand in these stubs is
                    // null.
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_Pause_op_Implicit() 
                {
                    // Typing operand as UnityEngine.Object is what makes the cast below reach an
                    // operator. With System.Object, (bool) would instead be an unboxing conversion
                    // that references no operator and throws on a null operand.
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    // With a single argument, overload resolution picks the target-only form of
                    // Invoke, so the operand is not passed on this call.
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// Every component named in this file has an equality stub, so removing any one of
                /// them still leaves op_Equality and the two-operand invoker referenced by the
                /// rest.
                /// </summary>
                [Preserve]
                public static void SSE_Pause_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// Within each component the stubs appear as truth test, then equality, then
                /// inequality. Member order inside the class has no effect on compilation or
                /// stripping, so regrouping the stubs keeps the same members.
                /// </summary>
                [Preserve]
                public static void SSE_Pause_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// FadeOutMusic has no truth-test stub in this file. Stubs like this one still keep
                /// the implicit operator and the one-operand invoker for every component, because
                /// the bodies refer to UnityEngine.Object's members and to no component's.
                /// </summary>
                [Preserve]
                public static void SSE_PlayBGM_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_PlayBGM_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_PlayBGM_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_PlayStorySequenceConditional_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    // The type arguments list the operand type first and the bool result last,
                    // matching a one-operand function from UnityEngine.Object to bool. The
                    // equality and inequality stubs insert a second operand type before bool.
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_PlayStorySequenceConditional_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_PlayStorySequenceConditional_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_ProgressStory_op_Implicit() 
                {
                    Object operand = null;
                    // For a single operand, Unity's truth test gives the same answer as comparing
                    // that operand != null. It is still a separate operator method, so this line
                    // is the one that keeps it.
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_ProgressStory_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_ProgressStory_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_SaveData_op_Implicit() 
                {
                    Object operand = null;
                    // None of these operator lines throws on the null operands, because Unity's
                    // operators handle null on either side. For a null operand this cast simply
                    // yields false.
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_SaveData_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_SaveData_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// A stub takes no parameters and returns nothing, so a caller gets no value from
                /// it. Its purpose lies only in the references its body holds.
                /// </summary>
                [Preserve]
                public static void SSE_StartCombat_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_StartCombat_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_StartCombat_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// As far as this file's references go, the ToggleCollider stubs keep exactly what
                /// the other components' stubs keep. Removing them would change nothing that is
                /// kept, as long as one stub of each shape remains.
                /// </summary>
                [Preserve]
                public static void SSE_ToggleCollider_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_ToggleCollider_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSE_ToggleCollider_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// This stub and those after it have names without the SSE_ prefix but keep the
                /// same three shapes. The prefix has no effect on what is preserved.
                /// </summary>
                [Preserve]
                public static void UpdateBio_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void UpdateBio_op_Equality() 
                {
                    // left and right are scoped to this method. The same names in every other stub
                    // are unrelated locals, so a change here reaches no other stub.
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void UpdateBio_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// The remaining stubs repeat the truth-test, equality and inequality shapes above.
                /// Changing any one body changes only which operator or invoker member that stub
                /// keeps, not what the others keep.
                /// </summary>
                [Preserve]
                public static void SSEvent_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSEvent_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    // == binds more tightly than =, so the comparison's bool is what goes to the
                    // discard, not the right operand.
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void SSEvent_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequence_op_Implicit() 
                {
                    Object operand = null;
                    // An explicit cast may name an implicit conversion, so (bool) here still
                    // reaches op_Implicit. Assigning operand to a bool local without the cast
                    // would reach the same operator.
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequence_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequence_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequencePlayer_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequencePlayer_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    // The body names no member of StorySequencePlayer, so this stub keeps
                    // compiling if that component's members change. Only UnityEngine.Object's
                    // operators and StaticFunctionInvoker's constructor and Invoke overloads must
                    // keep these signatures.
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequencePlayer_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequenceSystem_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequenceSystem_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequenceSystem_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    // No local named _ is declared in these stubs, so _ here is a discard.
                    // Declaring such a local would turn every _ = line in that method into an
                    // assignment to it.
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequenceTester_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequenceTester_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void StorySequenceTester_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void Testing_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void Testing_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void Testing_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                /// <summary>
                /// Every Object in these stubs goes through the alias at the top of the file.
                /// Pointing that alias at another type would retarget all stubs at once and change
                /// which operators and instantiations the whole file keeps.
                /// </summary>
                [Preserve]
                public static void BaseMenu_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void BaseMenu_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void BaseMenu_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void TutorialMenu_op_Implicit() 
                {
                    Object operand = null;
                    // The cast must bind at compile time, so this line also checks that
                    // UnityEngine.Object still has a conversion to bool. Without one, every
                    // truth-test stub would stop compiling instead of silently keeping nothing.
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void TutorialMenu_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void TutorialMenu_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void TutorialMenuExitButton_op_Implicit() 
                {
                    Object operand = null;
                    _ = (bool)operand;
                    StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
                    invoker.Invoke(null, operand);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void TutorialMenuExitButton_op_Equality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left == right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    invoker.Invoke(null);
                }
            
                [Preserve]
                public static void TutorialMenuExitButton_op_Inequality() 
                {
                    Object left = null;
                    Object right = null;
                    _ = left != right;
                    StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
                    invoker.Invoke(null, left, right);
                    // Across the whole file, the stubs reference just two invoker instantiations
                    // and three UnityEngine.Object operators, however many component names appear.
                    // This stub adds no new member to that set.
                    invoker.Invoke(null);
                }
        }
    }
}
