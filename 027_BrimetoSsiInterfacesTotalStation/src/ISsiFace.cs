using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Methods and properties to control and check the current instrument face (face1 / face2)
    /// </summary>
    public interface ISsiFace : ISsiInterface
    {
        /// <summary>
        /// Lists all supported instrument faces
        /// </summary>
        /// <returns>A list of supported instrument faces</returns>
        IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        /// <summary>
        /// Checks if a certain instrument face is supported
        /// </summary>
        /// <param name="face">Instrument face</param>
        /// <returns>True if instrument supports the specified instrument face; otherwise false</returns>
        bool IsSupported(InstrumentFace face);
        
        /// <summary>
        /// Gets the current instrument face.
        /// This method blocks until the method returns.
        /// </summary>
        /// <returns>Current instrument face</returns>
        InstrumentFace GetFace();

        /// <summary>
        /// Async version of GetFace()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetFace(AsyncCallback callback, object state);
    
        /// <summary>
        /// Async version of GetFace()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetFace(AsyncCallback callback);
    
        /// <summary>
        /// Waits for async operation to complete and returns its result
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        InstrumentFace EndGetFace(IAsyncResult asyncResult);

        /// <summary>
        /// Changes the face of the instrument.
        /// This method blocks until the method returns.
        /// </summary>
        void ChangeFace();

        /// <summary>
        /// Async version of ChangeFace()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginChangeFace(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of ChangeFace()
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginChangeFace(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndChangeFace(IAsyncResult asyncResult);
    }
}
