/*
 * Describes access to a scanner's internal storage: it reports one fixed management kind and holds
 * a folder path that callers can read and replace at any time.
 */
using System;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// This class is the general implementation of IManagementInternalStorage.
    /// </summary>
    public class ManagementInternalStorage : IManagementInternalStorage
    {
        #region Constructors/Destructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ManagementInternalStorage()
        {
            // Starting with an empty string means readers get a non-null value before any folder
            // is assigned.
            InstrumentFileFolder = String.Empty;
        }
        #endregion

        #region IManagementScan Members
        /// <inheritdoc />
        public ScanManageType ScanManageType
        {
            // The same value is returned in every state, and there is no setter.
            get { return ScanManageType.InternalStorageAccess; }
        }

        private string _instrumentFileFolder;

        /// <inheritdoc />
        public string InstrumentFileFolder
        {
            get
            {
                return _instrumentFileFolder;
            }
            set
            {
                // Any value is stored as given, with no check, so null can replace the initial
                // empty string.
                _instrumentFileFolder = value;
            }
        }
        #endregion
    }
}
