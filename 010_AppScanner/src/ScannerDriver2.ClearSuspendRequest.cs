namespace App.Scanner
{
    internal partial class ScannerDriver2
    {
        /// <summary>
        /// Ends a suspended scan that is being stopped: its suspend request is cleared, as no scan
        /// loop is left to answer it.
        /// </summary>
        private void ClearSuspendRequest()
        {
            _suspend = false;
        }
    }
}
