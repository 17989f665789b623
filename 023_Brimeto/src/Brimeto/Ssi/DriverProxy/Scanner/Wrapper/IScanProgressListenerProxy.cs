using System;
using System.Reflection;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public partial class IScanProgressListenerProxy {
  /// <summary>
  /// True when the first method found with this name and exactly these parameter types is declared
  /// on a class derived from this class; SwigDirectorConnect registers only such instances.
  /// </summary>
  private bool swigIsSelfDerived(string methodName, Type[] methodTypes) {
    MethodInfo[] mInfo = this.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    MethodInfo found = null;
    for (int i = 0; i < mInfo.Length; i++) {
      if (mInfo[i].Name == methodName) {
        ParameterInfo[] parms = mInfo[i].GetParameters();
        if (parms.Length == methodTypes.Length) {
          bool methodFound = true;
          for (int j = 0; j < parms.Length; j++) {
            if (parms[j].ParameterType != methodTypes[j]) {
              methodFound = false;
            }
          }
          if (methodFound) {
            found = mInfo[i];
            break;
          }
        }
      }
    }
    return (found == null) ? false : found.DeclaringType.IsSubclassOf(typeof(IScanProgressListenerProxy));
  }
}

}
