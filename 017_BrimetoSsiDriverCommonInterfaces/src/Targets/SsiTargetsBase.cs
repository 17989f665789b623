using System;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// This type must be used as a base implementation of the <see cref="ISsiTargets"/> interface.
	/// </summary>
	public abstract class SsiTargetsBase : ISsiTargets
	{
		#region ISsiInterface implementation

		/// <summary>
		/// See <see cref="ISsiInterface.InterfaceType"/> for more details.
		/// </summary>
		/// <returns>The interface type identifier.</returns>
		public InterfaceType InterfaceType
		{
			// This value is fixed for every derived class, so callers can identify this object as
			// the target interface without knowing the concrete type.
			get { return InterfaceTypeTotalStation.Target; }
		}

		#endregion

		#region ISsiTargets interface implementation

		/// <summary>
		/// To implement this abstract method, see <see cref="ISsiTargets.ListSupportedTargetTypes"/> for details.
		/// </summary>
		public abstract System.Collections.Generic.IEnumerable<TargetType> ListSupportedTargetTypes();

		/// <summary>
		/// See <see cref="ISsiTargets.IsSupported"/> for more details.
		/// </summary>
		public virtual bool IsSupported(TargetType type)
		{
			// ListSupportedTargetTypes is called again on every query, so derived classes that
			// build the list on demand pay that cost each time.
			return ListSupportedTargetTypes().Contains(type);
		}

		/// <summary>
		/// To implement this abstract method, see <see cref="ISsiTargets.GetTarget"/> for details.
		/// </summary>
		public abstract ITarget GetTarget();

		/// <summary>
		/// To implement this abstract method, see <see cref="ISsiTargets.SetTarget"/> for details.
		/// </summary>
		public abstract void SetTarget(ITarget target);

		/// <summary>
		/// See <see cref="ISsiTargets.BeginGetTarget(System.AsyncCallback,object)"/> for more details.
		/// </summary>
		public virtual IAsyncResult BeginGetTarget(AsyncCallback callback, object state)
		{
			// The synchronous GetTarget is wrapped, so a derived class only needs to implement
			// GetTarget for the async pair to work. EndGetTarget must be called with the
			// IAsyncResult returned here.
			return AsyncHelper.BeginMethod(GetTarget, callback, state);
		}

		/// <summary>
		/// See <see cref="ISsiTargets.BeginGetTarget(System.AsyncCallback)"/> for more details.
		/// </summary>
		public virtual IAsyncResult BeginGetTarget(AsyncCallback callback)
		{
			// This overload passes a null state object to the full overload.
			return BeginGetTarget(callback, null);
		}

		/// <summary>
		/// See <see cref="ISsiTargets.EndGetTarget"/> for more details.
		/// </summary>
		public virtual ITarget EndGetTarget(IAsyncResult asyncResult)
		{
			// The result is read back typed as ITarget, which matches the delegate passed to
			// BeginMethod in BeginGetTarget.
			return AsyncHelper.EndMethod<ITarget>(asyncResult);
		}

		/// <summary>
		/// See <see cref="ISsiTargets.BeginSetTarget"/> for more details.
		/// </summary>
		public virtual IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state)
		{
			// The synchronous SetTarget is wrapped, so any event raising or validation it does
			// also happens on the async path.
			return AsyncHelper.BeginMethod(SetTarget, target, callback, state);
		}

		/// <summary>
		/// See <see cref="ISsiTargets.BeginSetTarget(ITarget,System.AsyncCallback)"/> for more details.
		/// </summary>
		public virtual IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback)
		{
			// This overload passes a null state object to the full overload.
			return BeginSetTarget(target, callback, null);
		}

		/// <summary>
		/// See <see cref="ISsiTargets.EndSetTarget"/> for more details.
		/// </summary>
		public virtual void EndSetTarget(IAsyncResult asyncResult)
		{
			// The call is completed through the helper, which is where the wrapped SetTarget call
			// finishes.
			AsyncHelper.EndMethod(asyncResult);
		}

		/// <summary>
		/// See <see cref="ISsiTargets.CreateTarget"/> for more details.
		/// </summary>
		public abstract ITarget CreateTarget(TargetType targetType);

		/// <summary>
		/// See <see cref="ISsiTargets.TargetChanged"/> for more details.
		/// </summary>
		public virtual event EventHandler<TargetChangedEventArgs> TargetChanged;

		#endregion

		#region protected methods

		/// <summary>
		/// This virtual method is called when the target has been changed
		/// by the <see cref="ISsiTargets.SetTarget"/> functionality.
		/// </summary>
		protected virtual void OnTargetChanged(ITarget newTarget)
		{
			// The event arguments are built even when nobody is subscribed.
			TargetChangedEventArgs args = new TargetChangedEventArgs(newTarget);
			// The delegate is copied to a local first, so a subscriber removing itself between the
			// null check and the call cannot cause a NullReferenceException.
			EventHandler<TargetChangedEventArgs> handler = TargetChanged;

			if (handler != null)
			{
				// Handlers run synchronously on the caller's thread, so an exception from a
				// handler propagates to whoever called OnTargetChanged.
				handler(this, args);
			}
		}

		#endregion
	}
}
