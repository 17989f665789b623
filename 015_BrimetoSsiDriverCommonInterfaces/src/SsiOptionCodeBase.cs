using System;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// Implementation of the ISsiOptionCode interface for a driver.
    /// </summary>
    /// <remarks>
    /// This class provides a default implementation of the standard .NET asynchronous pattern.
    /// The BeginXXX and EndXXX methods are implemented using delegates.
    /// 
    /// When implementing an interface in driver, you should inherit from this class and override the
    /// virtual methods to provide the desired functionality.  You can override the Begin/End methods
    /// if you need to provide a more efficient asynchronous implementation.
    /// </remarks>
    public abstract class SsiOptionCodeBase : ISsiOptionCode
    {
        /// <summary>
        /// The underlying driver implementation should supply this method to install the Option Code
        /// </summary>
        /// <param name="code">The code.</param>
        public abstract void InstallOptionCode(string code);
                                                                        
        /// <summary>                                                                
        /// Begins an async operation to install an Option Code.
        /// </summary>                                                               
        /// <param name="code">The code.</param>
        /// <param name="asyncCallback">The async callback.</param>                      
        /// <param name="state">The state.</param>                                      
        /// <returns>An IAsyncResult that references the asynchronous request</returns> 
        public virtual IAsyncResult BeginInstallOptionCode(string code, AsyncCallback asyncCallback, object state)
        {
            // The code string goes to the derived InstallOptionCode unchanged; any null or empty
            // check has to happen there.
            return AsyncHelper.BeginMethod(InstallOptionCode, code, asyncCallback, state);
        }

        /// <summary>                                                                
        /// Begins an async operation to install an Option Code.
        /// </summary>                                                               
        /// <param name="code">The code.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>An IAsyncResult that references the asynchronous request</returns> 
        public virtual IAsyncResult BeginInstallOptionCode(string code, AsyncCallback asyncCallback)
        {
            // A null state is passed, so the IAsyncResult from this overload carries no caller
            // state.
            return BeginInstallOptionCode(code, asyncCallback, null);
        }

        /// <summary>                        
        /// Ends an async InstallOptionCode.
        /// </summary>                       
        /// <param name="asyncResult">The async result.</param>
        public virtual void EndInstallOptionCode(IAsyncResult asyncResult)
        {
            // This uses the non-generic EndMethod because InstallOptionCode returns nothing; it
            // must receive an IAsyncResult from BeginInstallOptionCode.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Get the InterfaceType type
        /// </summary>
        public InterfaceType InterfaceType
        {
            get
            {
                // This value is not virtual, so derived drivers always report OptionCode as their
                // interface type.
                return InterfaceTypeGnss.OptionCode;
            }
        }
    }
}
