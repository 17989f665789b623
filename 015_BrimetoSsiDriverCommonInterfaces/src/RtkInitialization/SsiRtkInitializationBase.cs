/*
 * Abstract base for RTK initialization: a subclass supplies only the synchronous Reset, and
 * BeginReset/EndReset wrap it in the .NET Begin/End asynchronous pattern through AsyncHelper, so a
 * caller pairs each BeginReset with one EndReset.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RtkInitialization
{
    /// <summary>
    /// Base class for creating native interfaces for the RTK initialization of a GNSS receiver.
    /// </summary>
    public abstract class SsiRtkInitializationBase : ISsiRtkInitialization
    {
        #region Public methods

        #region ISsiRtkInitializationBase

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "This is a pattern for return value with asynchronous methods in .NET Framework.")]
        public abstract void Reset();

        /// <inheritdoc />
        public virtual IAsyncResult BeginReset(AsyncCallback callback, object state)
        {
            // Hands the abstract Reset over as a delegate, so a subclass's Reset override is what
            // the asynchronous call runs.
            return AsyncHelper.BeginMethod(Reset, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginReset(AsyncCallback callback)
        {
            // Forwards a null state through the virtual three-argument overload, so overriding
            // that overload also changes this one.
            return BeginReset(callback, null);
        }

        /// <inheritdoc />
        public virtual void EndReset(IAsyncResult asyncResult)
        {
            // Expects the IAsyncResult returned by BeginReset; finishing the call is left to
            // AsyncHelper.EndMethod.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region ISsiInterface

        /// <summary>
        /// The type of this interface.
        /// </summary>
        /// <seealso cref="Brimeto.Ssi.ISsiInterface.InterfaceType"/>
        public Ssi.InterfaceType InterfaceType
        {
            // Not virtual, so every subclass reports this same interface type.
            get { return Ssi.Interfaces.Gnss.InterfaceTypeGnss.RtkInitialization; }
        }

        #endregion

        #endregion
    }
}
