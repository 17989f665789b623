using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the datum transformation.
    /// </summary>
    public interface IDatumTransformation
    {
        /// <summary>
        /// Transforms the observations.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="observationContainer">The observation container.</param>
        /// <returns>The transform observations.</returns>
        IObservationContainer TransformObservations(object source, IObservationContainer observationContainer);
    }
}
