namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Panel of the frame capture parameter.
	/// </summary>
	internal class CaptureParameterControlFrame : CaptureParameterControl
	{
		internal CaptureParameterControlFrame()
		{
			this.checkBoxInUse.Text = "Frame";
		}
	}
}
