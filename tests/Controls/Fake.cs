using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Brimeto.Tests.Controls
{
    /// <summary>
    /// An object of any contract interface for the tests: a property returns the value given to
    /// With (or what was last set), a method calls the delegate given to With, anything else
    /// returns its type's default.
    /// </summary>
    internal sealed class Fake : RealProxy
    {
        private readonly Dictionary<string, object> members = new Dictionary<string, object>();

        public Fake(Type contract) : base(contract)
        {
        }

        /// <summary>
        /// Gives a property its value or a method its body.
        /// </summary>
        public Fake With(string member, object value)
        {
            members[member] = value;
            return this;
        }

        /// <summary>
        /// Gets the fake as the interface it stands for.
        /// </summary>
        public T As<T>()
        {
            return (T)GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            object result = null;
            if (call.MethodName.StartsWith("set_"))
            {
                members[call.MethodName.Substring(4)] = call.InArgs[0];
            }
            else if (members.TryGetValue(call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName, out result))
            {
                var body = result as Delegate;
                if (body != null && !call.MethodName.StartsWith("get_"))
                {
                    result = body.DynamicInvoke(call.InArgs);
                }
            }
            else if (call.MethodName == "Equals")
            {
                result = ReferenceEquals(GetTransparentProxy(), call.InArgs[0]);
            }

            var returnType = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
            if (result == null && returnType.IsValueType && returnType != typeof(void))
            {
                result = Activator.CreateInstance(returnType);
            }

            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
