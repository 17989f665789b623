namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Panel of the dynamic range capture parameter.
	/// </summary>
	internal class CaptureParameterControlDynamicRange : CaptureParameterControl
	{
		internal CaptureParameterControlDynamicRange()
		{
			this.checkBoxInUse.Text = "Dynamic range";
		}
	}
}
