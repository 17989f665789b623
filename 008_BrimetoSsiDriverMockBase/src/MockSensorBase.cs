using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Driver.MockBase
{
    public abstract class MockDriverBase : DriverBase
    {
        protected MockDriverBase(IApplicationLicense license) : base(license)
        {
        }
    }

    public abstract class MockSensorBase : SensorBase
    {
        #region Constructor

        /// <summary>
        /// Constructor for the MockSensorBase class.
        /// </summary>
        /// <param name="driver">The sensor's driver object.</param>
        /// <param name="simulator">The simulator that backs the sensor.</param>
        protected MockSensorBase(MockDriverBase driver, MockSimulatorBase simulator)
        {
            Driver = driver;
            Simulator = simulator;
            logger = null;
        }

        #endregion

        #region Destructor

        /// <summary>
        /// The sensor object's destructor.
        /// </summary>
        ~MockSensorBase()
        {
            Dispose(false);
        }

        #endregion

        #region Methods

        protected abstract IEnumerable<ISsiInterface> CreateInterfaces();

        protected override void OnConnected()
        {
            base.OnConnected();
            // The interfaces are built again on every connect and copied to an array, so later
            // lookups see a fixed set.
            mockInterfaces = CreateInterfaces().ToArray();
        }

        protected override void OnDisconnecting()
        {
            base.OnDisconnecting();
            // The array is cleared before the disconnect finishes, so interface listings are empty
            // while disconnected.
            mockInterfaces = new ISsiInterface[0];
        }

        public override T GetInterface<T>()
        {
            if (!IsSensorConnected)
            {
                throw new NotConnectedException();
            }

            // Returns null when no simulated interface implements T.
            return mockInterfaces.OfType<T>().FirstOrDefault();
        }

        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            // Does not check the connection state. While disconnected this yields an empty
            // sequence instead of throwing.
            return from interf in mockInterfaces select interf.InterfaceType;
        }

        public override IEnumerable<InterfaceType> ListLicensedInterfaceTypes()
        {
            // Every simulated interface is reported as licensed as well as supported.
            return from interf in mockInterfaces select interf.InterfaceType;
        }

        protected override Logger Logger
        {
            get { return logger; }
        }

        private readonly Logger logger;

        #endregion

        #region Sensor state management

        public bool IsSensorBusy => Simulator.IsBusy;
        public bool IsSensorConnected => ConnectionState == ConnectionState.Connected;

        /// <summary>
        /// This method checks the sensor state and throws an exception
        /// if the sensor is busy or not connected.
        /// </summary>
        public void ThrowSensorErrors() => ThrowSensorErrors(false);

        /// <summary>
        /// This method checks the sensor state and throws an exception
        /// if the sensor is busy (unless ignoreBusy is set) or not connected.
        /// </summary>
        public void ThrowSensorErrors(bool ignoreBusy)
        {
            // The busy check runs before the connected check, so a sensor that is both busy and
            // disconnected reports SensorBusyException unless ignoreBusy is set.
            if (IsSensorBusy)
            {
                if (!ignoreBusy)
                {
                    throw new SensorBusyException();
                }
            }
            if (!IsSensorConnected)
            {
                throw new NotConnectedException();
            }
        }

        #endregion

        #region Others

        #region Connection

        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            throw new ArgumentException("Unsupported connection parameter type.", "Connection parameter type");
        }

        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            return new[] { ConnectionType.Udp };
        }

        public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            // Gives a single element holding the default DisconnectMode value.
            return new DisconnectMode[1];
        }

        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(
                                                                                                ConnectionType connectionType)
        {
            return Enumerable.Empty<ConnectionParameterType>();
        }

        /// <summary>
        /// This method attempts to connect to the sensor.
        /// </summary>
        /// <param name="connectionSettings">A ConnectionSettings class that stores
        /// information about the connection to be established.</param>
        /// <exception cref="AlreadyConnectedException">This exception is thrown if the connection
        /// manager is already connected when this method is called.</exception>
        /// <exception cref="ArgumentNullException">This exception is thrown if the connectionSettings
        /// parameter is null.</exception>
        public override void Connect(ConnectionSettings connectionSettings)
        {
            if (connectionSettings is null)
            {
                throw new ArgumentNullException("Connection settings.");
            }

            // The cancel flag is cleared before the state checks, so a cancel from an earlier
            // attempt cannot abort this one.
            cancelConnect = false;

            ConnectionState connectionState = ConnectionState;
            if (connectionState == ConnectionState.Connected)
            {
                throw new AlreadyConnectedException("Already connected.");
            }

            // A connect that finds the sensor Connecting or Disconnecting returns without doing
            // anything and without an error.
            if (ConnectionState != ConnectionState.Disconnected)
            {
                return;
            }

            ConnectionState = ConnectionState.Connecting;
            // Blocks for up to connectionDelay ms (1000 by default) to fake the connect time.
            // CancelConnect sets the event, which ends the wait early. An AutoResetEvent resets
            // itself after releasing one waiter, so a Set with no connect waiting lets the next
            // connect return at once.
            connectEvent.WaitOne(connectionDelay, false);

            // The flag is checked after the wait, so a cancel only has effect if it lands before
            // the wait ends. The state goes back to Disconnected before throwing, so a later
            // connect is possible.
            if (cancelConnect)
            {
                ConnectionState = ConnectionState.Disconnected;
                throw new OperationCanceledException("User canceled connection");
            }

            // Settings are stored only on success, so a cancelled connect leaves the earlier
            // settings in place.
            base.ConnectionSettings = connectionSettings;

            ConnectionState = ConnectionState.Connected;
        }

        /// <summary>
        /// This method is used to stop a pending connect command. If a connect command is in progress, this
        /// method will stop the command with a best effort.
        /// </summary>
        public override void CancelConnect()
        {
            // The flag is set before the event is signalled, so the waiting connect already sees
            // it when it wakes.
            cancelConnect = true;
            connectEvent.Set();
        }

        /// <summary>
        /// This method disconnects from the sensor.
        /// </summary>
        public override void Disconnect(DisconnectMode disconnectMode)
        {
            Disconnect();
        }

        /// <summary>
        /// This method disconnects from the sensor.
        /// </summary>
        public override void Disconnect()
        {
            // A busy or already disconnected sensor throws here, before the state changes.
            ThrowSensorErrors();

            ConnectionState = ConnectionState.Disconnecting;

            // A short fixed pause (100 ms by default) keeps the Disconnecting state visible before
            // the simulator is checked.
            MockSimulatorBase.WaitTimeOut(disconnectDisconnecting);

            try
            {
                // If the wait throws InvalidOperationException, the sensor goes back to Connected
                // rather than being left in Disconnecting.
                Simulator.WaitOnNoLongerBusy();
                ConnectionState = ConnectionState.Disconnected;
            }
            catch (InvalidOperationException)
            {
                ConnectionState = ConnectionState.Connected;
            }
        }

        #endregion Connection

        public MockDriverBase Driver { get; private set; }

        public MockSimulatorBase Simulator { get; private set; }

        #region IDisposable members

        protected override void Dispose(bool disposing)
        {
            // The simulator is disposed only on an explicit Dispose, not from the finalizer.
            if (disposing)
            {
                if (Simulator != null)
                {
                    Simulator.Dispose();
                }
            }
        }

        #endregion

        #endregion

        #region private ver

        private readonly AutoResetEvent connectEvent = new AutoResetEvent(false);
        private bool cancelConnect;
        private int connectionDelay = 1000;
        private int disconnectDisconnecting = 100;
        private ISsiInterface[] mockInterfaces = new ISsiInterface[0];

        #endregion private ver
    }
}
