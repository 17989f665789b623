namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Panel of the image resolution capture parameter.
	/// </summary>
	internal class CaptureParameterControlImageResolution : CaptureParameterControl
	{
		internal CaptureParameterControlImageResolution()
		{
			this.checkBoxInUse.Text = "Image Resolution";
		}
	}
}
