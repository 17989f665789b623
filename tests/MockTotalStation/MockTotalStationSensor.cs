using System;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Driver.MockTotalStation;

namespace Brimeto.Tests.MockTotalStation
{
    /// <summary>
    /// The simulated total station as the host gets it, behind the licence check: driver, sensor, connect.
    /// </summary>
    internal sealed class MockTotalStationSensor : IDisposable
    {
        public readonly ISensor Sensor;

        public MockTotalStationSensor(bool connect = true)
        {
            var driver = (IDriver)Activator.CreateInstance(typeof(MockDriver), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null);
            Sensor = driver.CreateSensor();
            if (connect)
            {
                Sensor.Connect(new ConnectionSettings(ConnectionType.Udp));
            }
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
        }
    }
}
