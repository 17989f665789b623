using System;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

  public partial class ICommunicatorProxy {
    /// <summary>
    /// The byte count comes from message.Length. A null array throws NullReferenceException before
    /// any native call.
    /// </summary>
    public virtual void pushMessage(byte[] message) {
      BrimetoSsiCommonPINVOKE.ICommunicatorProxy_pushMessage(swigCPtr, message, (uint)message.Length);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same contract as pushMessage: the whole array is passed, and null throws first.
    /// </summary>
    public virtual void onNewMessageReceived(byte[] receivedMessage) {
      BrimetoSsiCommonPINVOKE.ICommunicatorProxy_onNewMessageReceived(swigCPtr, receivedMessage, (uint)receivedMessage.Length);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
