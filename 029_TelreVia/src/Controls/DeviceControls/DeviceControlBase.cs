using System;
using System.Windows.Forms;
using Brimeto.Zenlelix.IO;

namespace TelreVia.Controls.DeviceControls
{
	/// <summary>
	/// Base of the device rows: holds the device a row shows and reports when the row is selected.
	/// </summary>
	public abstract class DeviceControlBase : UserControl
	{
		#region Events
		/// <summary>
		/// Raised when the row is selected.
		/// </summary>
		public event EventHandler DeviceSelected;
		#endregion

		#region Public Properties
		/// <summary>
		/// The device the row shows.
		/// </summary>
		public IDevice Device { get; protected set; }

		/// <summary>
		/// Returns or set whether the row is checked.
		/// </summary>
		public abstract bool Checked { get; set; }
		#endregion

		#region Public Methods
		/// <summary>
		/// Makes the link to the device that the sensor's connection needs.
		/// </summary>
		public abstract void Connect();
		#endregion

		#region Protected Methods
		/// <summary>
		/// Raises <see cref="DeviceSelected"/>.
		/// </summary>
		protected void OnDeviceSelected()
		{
			var handler = DeviceSelected;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion
	}
}
