using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a rectangular frame within the <see cref="FrameControl"/>.
    /// </summary>
    public class FrameControlRectangular : UserControl
    {
        public FrameControlRectangular(IFrameRectangular frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows.
        /// </summary>
        public IFrameRectangular Frame { get; set; }
    }
}
