using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the datum transformation time dependent.
    /// </summary>
    public interface IDatumTransformationTimeDependent : IDatumTransformation
    {
        /// <summary>
        /// Gets or sets the source frame.
        /// </summary>
        IReferenceFrameDefinition SourceFrame { get; set; }

        /// <summary>
        /// Gets or sets the target frame.
        /// </summary>
        IReferenceFrameDefinition TargetFrame { get; set; }

        /// <summary>
        /// Gets or sets the tectonic plate.
        /// </summary>
        TectonicPlate TectonicPlate { get; set; }

        /// <summary>
        /// Lists the supported reference frames.
        /// </summary>
        /// <returns>The supported reference frames.</returns>
        IEnumerable<ReferenceFrame> ListSupportedReferenceFrames();

        /// <summary>
        /// Checks if the given reference frame is supported.
        /// </summary>
        /// <param name="referenceFrame">The reference frame.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(ReferenceFrame referenceFrame);

        /// <summary>
        /// Lists the supported reference frame epochs.
        /// </summary>
        /// <returns>The supported reference frame epochs.</returns>
        IEnumerable<ReferenceFrameEpoch> ListSupportedReferenceFrameEpochs();

        /// <summary>
        /// Checks if the given reference frame epoch is supported.
        /// </summary>
        /// <param name="referenceFrameEpoch">The reference frame epoch.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(ReferenceFrameEpoch referenceFrameEpoch);

        /// <summary>
        /// Gets the tectonic plates.
        /// </summary>
        /// <param name="coordinates">The coordinates.</param>
        /// <returns>The tectonic plates.</returns>
        IEnumerable<TectonicPlateInfo> GetTectonicPlates(Coordinates coordinates);

        /// <summary>
        /// Async version of GetTectonicPlates().
        /// </summary>
        /// <param name="coordinates">The coordinates.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of GetTectonicPlates().
        /// </summary>
        /// <param name="coordinates">The coordinates.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetTectonicPlates(Coordinates coordinates, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The tectonic plates.</returns>
        IEnumerable<TectonicPlateInfo> EndGetTectonicPlates(IAsyncResult asyncResult);
    }
}
