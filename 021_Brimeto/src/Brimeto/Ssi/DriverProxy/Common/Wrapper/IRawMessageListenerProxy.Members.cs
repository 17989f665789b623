using System;
using System.Linq;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public partial class IRawMessageListenerProxy {
  /// <summary>
  /// data must not be null, because its Length is read before the native call. The length sent
  /// always matches the array.
  /// </summary>
  public virtual void onRawMessageUpdate(int type, byte[] data) {
    BrimetoSsiCommonPINVOKE.IRawMessageListenerProxy_onRawMessageUpdate(swigCPtr, type, data, (uint)data.Length);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// True only when the most-derived method with exactly these parameter types is declared in a
  /// subclass of IRawMessageListenerProxy, meaning it was overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Select(k => k.ParameterType).SequenceEqual(methodTypes));
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRawMessageListenerProxy));
  }
}

}
