namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Panel of the brightness capture parameter.
	/// </summary>
	internal class CaptureParameterControlBrightness : CaptureParameterControl
	{
		internal CaptureParameterControlBrightness()
		{
			this.checkBoxInUse.Text = "Brightness";
		}
	}
}
