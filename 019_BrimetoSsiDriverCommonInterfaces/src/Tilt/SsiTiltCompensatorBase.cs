/*
 * Base class for a tilt compensator. A subclass supplies the enabled flag and the enable and
 * disable calls, and this class wraps each call in a Begin/End pair through AsyncHelper, with an
 * optional state object.
 */
using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Tilt
{
  public abstract class SsiTiltCompensatorBase : ISsiTiltCompensator
  {
    public abstract bool IsCompensatorEnabled { get; }

    public abstract void EnableCompensator();

    public abstract void DisableCompensator();

    public virtual IAsyncResult BeginEnableCompensator(
      AsyncCallback callback,
      object state)
    {
      // IsCompensatorEnabled is not consulted, so the enable call reaches the subclass even when
      // the compensator is already on.
      return AsyncHelper.BeginMethod((Action) (() => this.EnableCompensator()), callback, state);
    }

    public virtual IAsyncResult BeginEnableCompensator(AsyncCallback callback) => this.BeginEnableCompensator(callback, (object) null);

    public virtual void EndEnableCompensator(IAsyncResult asyncResult) => AsyncHelper.EndMethod(asyncResult);

    public virtual IAsyncResult BeginDisableCompensator(
      AsyncCallback callback,
      object state)
    {
      return AsyncHelper.BeginMethod((Action) (() => this.DisableCompensator()), callback, state);
    }

    public virtual IAsyncResult BeginDisableCompensator(AsyncCallback callback) => this.BeginDisableCompensator(callback, (object) null);

    public virtual void EndDisableCompensator(IAsyncResult asyncResult) => AsyncHelper.EndMethod(asyncResult);

    public InterfaceType InterfaceType => InterfaceType.TiltCompensator;
  }
}
