namespace DeviceMessages
{
	using System;
	using Brimeto.Ssi;

	/// <summary>
	/// Identity the host reads for this driver.
	/// </summary>
	internal class DriverInformation : IDriverInformation
	{
		public Guid UniqueId
		{
			get
			{
				// A new Guid is built on every read, but always from the same text, so the value
				// is constant.
				return new Guid("3E1DE8DF-79BC-4a77-A03E-E6EB705DF67E");
			}
		}

		public string DisplayName
		{
			get
			{
				return "Brimeto SX-Series Driver";
			}
		}

		public string Version
		{
			get
			{
				return "2019.0.435.19147";
			}
		}

		public string Copyright
		{
			get
			{
				return "Copyright (c) 2019, Brimeto Inc.";
			}
		}

		public string LicenseName
		{
			get
			{
				return "BrimetoSXSeries";
			}
		}
	}
}
