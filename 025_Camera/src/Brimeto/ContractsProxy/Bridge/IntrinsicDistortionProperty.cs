using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Distortion of the camera lens, copied from a native contract property.
    /// </summary>
    public class IntrinsicDistortionProperty : IIntrinsicDistortionProperty
    {
        private readonly IIntrinsicDistortionPropertyProxy _proxy;

        /// <summary>
        /// Initialise a new instance of <see cref="IntrinsicDistortionProperty"/> with the values the contract proxy holds now.
        /// </summary>
        /// <param name="proxy">The native contract property.</param>
        public IntrinsicDistortionProperty(IIntrinsicDistortionPropertyProxy proxy)
        {
            _proxy = proxy;
            UpdateFromProxy();
        }

        /// <summary>
        /// Gets the type of the lens.
        /// </summary>
        public LensType Lens { get; private set; }

        /// <summary>
        /// Gets the angular magnification.
        /// </summary>
        public double AngularMagnification { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of second order.
        /// </summary>
        public double Symmetric2 { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of fourth order.
        /// </summary>
        public double Symmetric4 { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of sixth order.
        /// </summary>
        public double Symmetric6 { get; private set; }

        /// <summary>
        /// Gets the symmetric distortion coefficient of eighth order.
        /// </summary>
        public double Symmetric8 { get; private set; }

        /// <summary>
        /// Gets the asymmetric distortion coefficient along the rows.
        /// </summary>
        public double AsymmetricRow { get; private set; }

        /// <summary>
        /// Gets the asymmetric distortion coefficient along the columns.
        /// </summary>
        public double AsymmetricCol { get; private set; }

        /// <summary>
        /// Reads the values again from the contract proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            Lens = _proxy.getLens();
            AngularMagnification = _proxy.getAngularMagnification();
            Symmetric2 = _proxy.getSymmetric2();
            Symmetric4 = _proxy.getSymmetric4();
            Symmetric6 = _proxy.getSymmetric6();
            Symmetric8 = _proxy.getSymmetric8();
            AsymmetricRow = _proxy.getAsymmetricRow();
            AsymmetricCol = _proxy.getAsymmetricCol();
        }
    }
}
