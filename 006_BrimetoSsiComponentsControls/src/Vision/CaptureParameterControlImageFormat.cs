namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Panel of the image format capture parameter.
	/// </summary>
	internal class CaptureParameterControlImageFormat : CaptureParameterControl
	{
		internal CaptureParameterControlImageFormat()
		{
			this.checkBoxInUse.Text = "Image format";
		}
	}
}
