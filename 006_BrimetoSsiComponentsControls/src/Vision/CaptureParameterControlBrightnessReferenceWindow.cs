namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Panel of the brightness reference window capture parameter.
	/// </summary>
	internal class CaptureParameterControlBrightnessReferenceWindow : CaptureParameterControl
	{
		internal CaptureParameterControlBrightnessReferenceWindow()
		{
			this.checkBoxInUse.Text = "Brightness window";
		}
	}
}
