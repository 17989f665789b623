using System;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Stubs.XSeriesInstrument;

namespace Brimeto.Tests.XSeries
{
    /// <summary>
    /// The X-series driver as the host gets it, behind the licence check (driver, sensor), joined
    /// over TcpIp to the instrument stand-in on 127.0.0.1.
    /// </summary>
    internal sealed class XSeriesSensor : IDisposable
    {
        public readonly XSeriesInstrument Instrument = new XSeriesInstrument();
        public readonly ISensor Sensor;

        /// <param name="setUp">Sets the instrument's state before the driver first asks.</param>
        public XSeriesSensor(Action<XSeriesInstrument> setUp = null, bool connect = true)
        {
            setUp?.Invoke(Instrument);
            var driver = (IDriver)Activator.CreateInstance(typeof(Brimeto.Ssi.Driver.CSharpDrivers.XSeries.XSeriesDriver),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null);
            Sensor = driver.CreateSensor();
            if (connect)
            {
                Connect();
            }
        }

        /// <summary>Connects as the connection dialog does: the sensor's IP parameter, host and port set.</summary>
        public void Connect()
        {
            var ip = (IConnectionParameterIPSettings)Sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
            ip.Host = "127.0.0.1";
            ip.Port = Instrument.Port;
            Sensor.Connect(new ConnectionSettings(ConnectionType.TcpIp, new IConnectionParameter[] { ip }));
        }

        public T Get<T>() where T : class, ISsiInterface
        {
            return Sensor.GetInterface<T>();
        }

        /// <summary>Waits (bounded) until the condition holds.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 5000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > until) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        public void Dispose()
        {
            if (Sensor.ConnectionState == ConnectionState.Connected)
            {
                Sensor.Disconnect();
            }
            ((IDisposable)Sensor).Dispose();
            Instrument.Dispose();
        }
    }
}
