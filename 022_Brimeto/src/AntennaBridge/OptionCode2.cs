/*
 * Forwards option-code installation for one GNSS sensor to the driver's option-code interface,
 * checking the connection both at construction and before each install.
 */
namespace AntennaBridge
{
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

    internal class OptionCode2 : SsiOptionCodeBase
    {
        private readonly ProxyGnssSensor proxySensor;
        private readonly ISsiOptionCodeProxy optionCodeProxy;

        public OptionCode2(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            this.proxySensor = proxySensor;
            // The check comes before the driver proxy is fetched, so no instance is created for a
            // disconnected sensor.
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.optionCodeProxy = ISsiOptionCodeProxy.getSsiOptionCode(interfaceProxy);
        }

        public override void InstallOptionCode(string code)
        {
            // Checked again because the connection can drop after construction.
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.optionCodeProxy.installOptionCode(code);
        }
    }
}
