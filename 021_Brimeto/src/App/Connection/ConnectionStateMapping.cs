using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace App.Connection
{
  /// <summary>
  /// Mapping Cpp Type <see cref="ConnectionStateProxy"/> to Csharp Type <see cref="ConnectionState"/>
  /// </summary>
  internal class ConnectionStateMapping : MappingTable<ConnectionStateMapping, ConnectionState, ConnectionStateProxy>
  {
    /// <summary>
    /// Filling the Mappingtable
    /// </summary>
    protected override void Fill()
    {
      // Each managed state maps to exactly one proxy state; CS_LINKTEMPDOWN has no entry here and
      // is folded in ToConnectionState.
      Add(ConnectionState.Connected, ConnectionStateProxy.CS_CONNECTED);
      Add(ConnectionState.Connecting, ConnectionStateProxy.CS_CONNECTING);
      Add(ConnectionState.Disconnected, ConnectionStateProxy.CS_DISCONNECTED);
      Add(ConnectionState.Disconnecting, ConnectionStateProxy.CS_DISCONNECTING);
      Add(ConnectionState.LinkDown, ConnectionStateProxy.CS_LINKDOWN);
    }

    /// <summary>
    /// Maps a proxy connection state; a temporary link down is treated as link down
    /// </summary>
    /// <param name="value"><see cref="ConnectionStateProxy"/> value</param>
    /// <returns>Mapped Cs <see cref="ConnectionState"/> value</returns>
    public ConnectionState ToConnectionState(ConnectionStateProxy value)
    {
      // CS_LINKTEMPDOWN has no key in the table, so without this folding the reverse lookup would
      // find no match for it.
      if (value == ConnectionStateProxy.CS_LINKTEMPDOWN)
      {
        value = ConnectionStateProxy.CS_LINKDOWN;
      }
      return MapValueToKey(value);
    }
  }
}
