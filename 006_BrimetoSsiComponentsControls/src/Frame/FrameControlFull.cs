using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a full frame within the <see cref="FrameControl"/>.
    /// </summary>
    public class FrameControlFull : UserControl
    {
        public FrameControlFull(IFrameFull frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows.
        /// </summary>
        public IFrameFull Frame { get; set; }
    }
}
