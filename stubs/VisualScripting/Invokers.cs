// Stand-in for Unity's Visual Scripting package (not Unity): the invokers and accessors that the generated AOT stubs
// name, calling the MethodInfo or PropertyInfo they are given.
using System.Reflection;

namespace Unity.VisualScripting
{
    public abstract class InvokerBase
    {
        readonly MethodInfo methodInfo;

        internal InvokerBase(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        internal object Call(object target, params object[] args)
        {
            return methodInfo.Invoke(methodInfo.IsStatic ? null : target, args);
        }

        public virtual object Invoke(object target)
        {
            return Call(target);
        }
    }

    public class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo)
        {
        }

        public virtual object Invoke(object target, object arg0)
        {
            return Call(null, arg0);
        }
    }

    public class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo)
        {
        }

        public virtual object Invoke(object target, object arg0, object arg1)
        {
            return Call(null, arg0, arg1);
        }
    }

    public class InstanceFunctionInvoker<TTarget, TParam0, TResult> : InvokerBase
    {
        public InstanceFunctionInvoker(MethodInfo methodInfo) : base(methodInfo)
        {
        }

        public virtual object Invoke(object target, object arg0)
        {
            return Call(target, arg0);
        }
    }

    public class InstancePropertyAccessor<TTarget, TProperty>
    {
        readonly PropertyInfo propertyInfo;

        public InstancePropertyAccessor(PropertyInfo propertyInfo)
        {
            this.propertyInfo = propertyInfo;
        }

        public object GetValue(object target)
        {
            return propertyInfo.GetValue(target);
        }

        public void SetValue(object target, object value)
        {
            propertyInfo.SetValue(target, value);
        }
    }
}

namespace Unity.VisualScripting.FullSerializer
{
    /// <summary>
    /// Empty here; Unity's Full Serializer fsSerializer has methods such as TrySerialize and
    /// TryDeserialize, and this stub has none of them.
    /// </summary>
    public class fsSerializer
    {
    }
}
