using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Parity mapping class
    /// </summary>
    internal class ParityMap : MappingTable<ParityMap, Parity, ParityProxy>

    {

        /// <summary>
        /// Fills the MappingTable with values in constructor
        /// </summary>
        protected override void Fill()
        {
            // Every public Parity value needs an entry here. A value left out has no native
            // counterpart to convert to.
            Add(Parity.Even, ParityProxy.Parity_Even);
            Add(Parity.None, ParityProxy.Parity_None);
            Add(Parity.Odd, ParityProxy.Parity_Odd);
        }
    }
}
