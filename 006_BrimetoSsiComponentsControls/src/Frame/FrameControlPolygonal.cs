using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a polygonal frame within the <see cref="FrameControl"/>.
    /// </summary>
    public class FrameControlPolygonal : UserControl
    {
        public FrameControlPolygonal(IFramePolygonal frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows.
        /// </summary>
        public IFramePolygonal Frame { get; set; }
    }
}
