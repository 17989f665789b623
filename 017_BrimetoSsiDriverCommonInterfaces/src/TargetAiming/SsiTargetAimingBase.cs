using System;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// This type must be used as a base implementation of the <see cref="ISsiTargetAimingBeta"/> interface.
    /// </summary>
    public abstract class SsiTargetAimingBase : ISsiTargetAimingBeta
    {
        #region ISsiInterface implementation

        /// <summary>
        /// See <see cref="ISsiInterface.InterfaceType"/> for more details.
        /// </summary>
        /// <returns>The interface type identifier.</returns>
        public InterfaceType InterfaceType
        {
            // This value is fixed for every derived class and identifies the object as the target
            // aiming interface.
            get { return InterfaceTypeTotalStation.TargetAiming; }
        }

        #endregion

        #region ISsiTargetAimingBeta implementation

        /// <summary>
        /// To implement this abstract method, see <see cref="ISsiTargetAimingBeta.ListSupportedParameterTypes"/> for details.
        /// </summary>
        public abstract System.Collections.Generic.IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.IsSupported"/> for more details.
        /// </summary>
        public virtual bool IsSupported(TargetAimingParameterType type)
        {
            // ListSupportedParameterTypes is called again on every query.
            return ListSupportedParameterTypes().Contains(type);
        }

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.CreateParameter"/> for more details.
        /// </summary>
        public abstract ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        /// <summary>
        /// To implement this abstract method, see <see cref="ISsiTargetAimingBeta.SetTargetAimingParameter"/> for details.
        /// </summary>
        public abstract void SetTargetAimingParameter(ITargetAimingParameter parameter);

        /// <summary>
        /// To implement this abstract method, see <see cref="ISsiTargetAimingBeta.GetTargetAimingParameter"/> for details.
        /// </summary>
        public abstract ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.BeginSetTargetAimingParameter(ITargetAimingParameter,System.AsyncCallback,object)"/> for more details.
        /// </summary>
        public virtual IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state)
        {
            // The synchronous SetTargetAimingParameter is wrapped, so derived classes only
            // implement the synchronous method.
            return AsyncHelper.BeginMethod(SetTargetAimingParameter, parameter, callback, state);
        }

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.BeginSetTargetAimingParameter(ITargetAimingParameter,System.AsyncCallback)"/> for more details.
        /// </summary>
        public virtual IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback)
        {
            // This overload passes a null state object to the full overload.
            return BeginSetTargetAimingParameter(parameter, callback, null);
        }

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.EndSetTargetAimingParameter"/>
        /// for more details.
        /// </summary>
        public virtual void EndSetTargetAimingParameter(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.BeginGetTargetAimingParameter(TargetAimingParameterType,System.AsyncCallback,object)"/> for more details.
        /// </summary>
        public virtual IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state)
        {
            // The synchronous GetTargetAimingParameter is wrapped. The result is read back through
            // EndGetTargetAimingParameter.
            return AsyncHelper.BeginMethod(GetTargetAimingParameter, parameter, callback, state);
        }

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.BeginGetTargetAimingParameter(TargetAimingParameterType,System.AsyncCallback)"/> for more details.
        /// </summary>
        public virtual IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback)
        {
            // This overload passes a null state object to the full overload.
            return BeginGetTargetAimingParameter(parameter, callback, null);
        }

        /// <summary>
        /// See <see cref="ISsiTargetAimingBeta.EndGetTargetAimingParameter"/>
        /// for more details.
        /// </summary>
        public virtual ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult)
        {
            // The result is read back typed as ITargetAimingParameter, which matches the delegate
            // passed in BeginGetTargetAimingParameter.
            return AsyncHelper.EndMethod<ITargetAimingParameter>(asyncResult);
        }

        #endregion
    }
}
