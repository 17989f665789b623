using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a ring frame within the <see cref="FrameControl"/>.
    /// </summary>
    public class FrameControlRing : UserControl
    {
        public FrameControlRing(IFrameRing frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows.
        /// </summary>
        public IFrameRing Frame { get; set; }
    }
}
