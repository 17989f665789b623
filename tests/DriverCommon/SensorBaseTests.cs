using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Xunit;

namespace Brimeto.Tests.DriverCommon
{
    public class SensorBaseTests
    {
        /// <summary>
        /// SensorBase is abstract and its only subclasses live in the driver assemblies, so the
        /// test drives its state machine through this minimal one.
        /// </summary>
        private sealed class Sensor : SensorBase
        {
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Exposes the state setter so the test can drive transitions directly.
            /// </summary>
            public void Set(ConnectionState state) { ConnectionState = state; }
            protected override void OnConnected() { Calls.Add("OnConnected"); }
            protected override void OnDisconnecting() { Calls.Add("OnDisconnecting:" + ConnectionState); }
            public override void Connect(ConnectionSettings connectionSettings)
            {
                Set(ConnectionState.Connecting);
                // Sets Connecting first and then fails, as a connect that gets no answer would.
                throw new TimeoutException("no answer");
            }
            protected override Logger Logger { get { return null; } }
            public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType t) { throw new NotSupportedException(); }
            public override void CancelConnect() { }
            public override void Disconnect() { }
            public override void Disconnect(DisconnectMode disconnectMode) { }
            public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes() { return new DisconnectMode[0]; }
            public override IEnumerable<ConnectionType> ListSupportedConnectionTypes() { return new ConnectionType[0]; }
            public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType t) { return new ConnectionParameterType[0]; }
            public override T GetInterface<T>() { return null; }
            public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes() { return new InterfaceType[0]; }
            protected override void Dispose(bool disposing) { }
        }

        private static Sensor Watched()
        {
            var sensor = new Sensor();
            // Logs the state current when the event fires, so its order relative to the hooks
            // shows.
            sensor.DisconnectRequested += (s, e) => sensor.Calls.Add("DisconnectRequested:" + sensor.ConnectionState);
            sensor.ConnectionStateChanged += (s, e) => sensor.Calls.Add("Changed:" + e.ConnectionState);
            return sensor;
        }

        [Fact]
        public void HooksAndEventsFollowTheirTransitionsInOrder()
        {
            var sensor = Watched();

            sensor.Set(ConnectionState.Connecting);
            sensor.Set(ConnectionState.Connected);
            // Setting the same state again raises nothing and calls no hook.
            sensor.Set(ConnectionState.Connected);
            sensor.Set(ConnectionState.Disconnecting);

            // OnConnected runs before Changed:Connected is raised. DisconnectRequested still sees
            // Connected, while OnDisconnecting already sees Disconnecting.
            Assert.Equal(new[]
            {
                "Changed:Connecting", "OnConnected", "Changed:Connected",
                "DisconnectRequested:Connected", "OnDisconnecting:Disconnecting", "Changed:Disconnecting"
            }, sensor.Calls);
        }

        [Fact]
        public void HooksSkipTransitionsFromOtherStates()
        {
            var sensor = Watched();

            // Connected without passing through Connecting skips OnConnected. Disconnected without
            // Disconnecting skips both disconnect hooks.
            sensor.Set(ConnectionState.Connected);
            sensor.Set(ConnectionState.Disconnected);

            Assert.Equal(new[] { "Changed:Connected", "Changed:Disconnected" }, sensor.Calls);
        }

        [Fact]
        public void EndConnectRethrowsTheConnectFailureAfterTheCallbackGotItsState()
        {
            var sensor = new Sensor();
            var called = new ManualResetEventSlim();
            object seenState = null;

            var result = sensor.BeginConnect(new ConnectionSettings(ConnectionType.TcpIp), r => { seenState = r.AsyncState; called.Set(); }, "mine");

            // EndConnect rethrows the original exception type instead of wrapping it.
            Assert.Throws<TimeoutException>(() => sensor.EndConnect(result));
            // The callback may run on another thread, so the test waits up to 5 s for it.
            Assert.True(called.Wait(5000));
            Assert.Equal("mine", seenState);
        }

        [Fact]
        public void EndMethodReturnsTheResultOfTheBegunFunction()
        {
            // 6 × 7 = 42, computed through the begun function.
            var result = AsyncHelper.BeginMethod<int, int, int>((a, b) => a * b, 6, 7, null, null);

            Assert.Equal(42, AsyncHelper.EndMethod<int>(result));
            Assert.True(result.IsCompleted);
        }
    }
}
