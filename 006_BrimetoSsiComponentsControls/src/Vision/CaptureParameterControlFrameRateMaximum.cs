namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Panel of the maximum frame rate capture parameter.
	/// </summary>
	internal class CaptureParameterControlFrameRateMaximum : CaptureParameterControl
	{
		internal CaptureParameterControlFrameRateMaximum()
		{
			this.checkBoxInUse.Text = "Max. frame rate";
		}
	}
}
