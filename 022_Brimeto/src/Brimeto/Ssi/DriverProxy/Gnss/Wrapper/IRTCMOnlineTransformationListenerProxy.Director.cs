using System;
using System.Linq;
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public partial class IRTCMOnlineTransformationListenerProxy {
  /// <summary>
  /// True only when a subclass, not this class, declares a method with this name and these exact
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Select(k => k.ParameterType).SequenceEqual(methodTypes));
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRTCMOnlineTransformationListenerProxy));
  }
}

}
