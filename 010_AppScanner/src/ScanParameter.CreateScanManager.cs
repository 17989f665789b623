using System;
using Brimeto.Ssi.Interfaces.Scanner;

namespace App.Scanner
{
    internal partial class ScanParameter
    {
        /// <summary>
        /// Creates a scan manager of the given type. This sensor lists no scan manage types, so
        /// every type is refused.
        /// </summary>
        /// <param name="manageType">The type of scan manager to be created.</param>
        /// <returns>Never returns; always throws.</returns>
        public IScanManagement CreateScanManager(ScanManageType manageType)
        {
            throw new NotSupportedException();
        }
    }
}
