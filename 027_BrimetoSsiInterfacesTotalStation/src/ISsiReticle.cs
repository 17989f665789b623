using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Methods to configure the usage of the retile light
    /// </summary>
    public interface ISsiReticle : ISsiInterface
    {
        /// <summary>
        /// Sets the reticle brightness 
        /// This method blocks until the method returns or the read attempt has timed out.
        /// </summary>        
        /// <param name="level">Sets the illumination status of the reticle. 0 means illumination is off, 
        /// while 100 means highest illumination. Other numbers could mean off or a level that
        /// depends on the instrument type. Normally 100 gives highest illumination.</param>
        void SetReticleBrightness(int level);
        
        /// <summary>
        /// Asychronous version: Sets the reticle brightness 
        /// </summary>       
        /// <param name="level">
        /// Sets the illumination status of the reticle. 0 means illumination is off, 
        /// while 100 means highest illumination. Other numbers could mean off or a level that
        /// depends on the instrument type. Normally 100 gives highest illumination.
        /// </param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback, object state);
        
        /// <summary>
        /// Asychronous version: Sets the reticle brightness 
        /// </summary>       
        /// <param name="level">
        /// Sets the illumination status of the reticle. 0 means illumination is off, 
        /// while 100 means highest illumination. Other numbers could mean off or a level that
        /// depends on the instrument type. Normally 100 gives highest illumination.
        /// </param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback);
        
        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetReticleBrightness(IAsyncResult asyncResult);
       
        /// <summary>
        /// Gets the reticle brightness.
        /// This method blocks until the method returns or the read attempt has timed out.
        /// </summary>
        /// <returns>The current reticle lighting state between 0-100. Zero meaning 
        /// illumination is off, 100 meaning full illumination</returns>
        int GetReticleBrightness(); 
       
        /// <summary>
        /// Asychronous version: Gets the reticle brightness.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetReticleBrightness(AsyncCallback callback, object state);
      
        /// <summary>
        /// Asychronous version: Gets the reticle brightness.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetReticleBrightness(AsyncCallback callback);
    
        /// <summary>
        /// Waits for async operation to complete and returns the results.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The current reticle lighting state between 0-100. Zero meaning 
        /// illumination is off, 100 meaning full illumination</returns>
        int EndGetReticleBrightness(IAsyncResult asyncResult);
    }
}
