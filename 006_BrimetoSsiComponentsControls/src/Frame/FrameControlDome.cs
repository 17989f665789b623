using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a dome frame within the <see cref="FrameControl"/>.
    /// </summary>
    public class FrameControlDome : UserControl
    {
        public FrameControlDome(IFrameDome frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows.
        /// </summary>
        public IFrameDome Frame { get; set; }
    }
}
