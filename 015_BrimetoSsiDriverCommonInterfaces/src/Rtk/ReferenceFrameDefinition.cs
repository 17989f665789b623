using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Pairs a reference frame with its epoch for base station coordinates.
    /// </summary>
    public class ReferenceFrameDefinition : IReferenceFrameDefinition
    {
        private ReferenceFrame _referenceFrame;
        private ReferenceFrameEpoch _referenceFrameEpoch;

        /// <summary>
        /// Internal constructor: only this assembly can create instances, through the interface.
        /// </summary>
        internal ReferenceFrameDefinition() {}

        /// <summary>
        /// Specifies the reference frame of base station coordinates. 
        /// </summary>
        public ReferenceFrame ReferenceFrame
        {
            get { return _referenceFrame; }
            set { _referenceFrame = value; }
        }

        /// <summary>
        /// Gets or sets the reference frame epoch reference to what the coordinates relate. 
        /// </summary>
        public ReferenceFrameEpoch ReferenceFrameEpoch
        {
            get { return _referenceFrameEpoch; }
            set { _referenceFrameEpoch = value; }
        }
    }
}
