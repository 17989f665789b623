using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Tests.Controls;
using Xunit;

namespace Brimeto.Tests.NativeProxies
{
    public class ProxyBridgeTests
    {
        static readonly string[] ProxyAssemblies =
        {
            "Brimeto.Ssi.DriverProxy.Common.Windows",
            "Brimeto.Ssi.DriverProxy.Gnss.Windows",
            "Brimeto.Ssi.DriverProxy.Scanner.Windows",
            "Brimeto.Ssi.DriverProxy.TotalStation.Windows",
            "Brimeto.Ssi.DriverProxy.Vision.Windows",
        };

        /// <summary>
        /// A name as both sides of a table spell it: without separators and case, and if asked
        /// without its word prefix (CS_, IT_, Internal_, ...).
        /// </summary>
        static string Plain(object name, bool withoutPrefix)
        {
            var text = name.ToString();
            if (withoutPrefix && text.Contains("_") && text.Substring(0, text.IndexOf('_')).All(char.IsLetter))
            {
                text = text.Substring(text.IndexOf('_') + 1);
            }
            return new string(text.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
        }

        [Fact]
        public void EveryMappingTableMapsAKeyToItsOwnNamesake()
        {
            var faults = new List<string>();
            var tables = ProxyAssemblies.SelectMany(name => Assembly.Load(name).GetTypes()).Where(type => !type.IsAbstract
                && type.BaseType != null && type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(MappingTable<,,>));
            foreach (var table in tables)
            {
                object map;
                try
                {
                    map = table.BaseType.GetField("Map").GetValue(null);
                }
                catch (TypeInitializationException e)
                {
                    faults.Add(table + ": " + e.InnerException.Message);
                    continue;
                }

                var pairs = (IDictionary)table.BaseType.GetField("_keyToValue", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(map);
                var keyType = table.BaseType.GetGenericArguments()[1];
                var keys = keyType.IsEnum ? Enum.GetValues(keyType).Cast<object>().ToList() : pairs.Keys.Cast<object>().ToList();
                foreach (DictionaryEntry pair in pairs)
                {
                    // The key whose name (with or without its own prefix, as Internal_) ends the
                    // native name the longest way is its namesake; NotRunning is no Running.
                    var value = Plain(pair.Value, true);
                    Func<object, int> match = key => new[] { Plain(key, false), Plain(key, true) }
                        .Where(name => name.Length > 0 && value.EndsWith(name) && !value.EndsWith("not" + name))
                        .Select(name => name.Length).DefaultIfEmpty(0).Max();
                    var namesake = keys.Where(key => match(key) > 0).OrderByDescending(match).FirstOrDefault();
                    if (namesake != null && !Equals(namesake, pair.Key))
                    {
                        faults.Add(table + ": " + pair.Key + " -> " + pair.Value);
                    }
                }
            }

            Assert.True(tables.Count() > 50, "tables not found");
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        class Listener : IListenerBridge<EventArgs>
        {
            public IEventInvokeQueue<EventArgs> EventInvokeQueue { get; set; }

            public EventHandler<EventArgs> EventHandler { get; set; }
        }

        [Fact]
        public void NativeListenerIsRegisteredWithTheFirstHandlerAndDroppedWithTheLast()
        {
            var registered = new List<Listener>();
            var unregistered = new List<Listener>();
            var container = new ListenerBridgeContainer<EventArgs, Listener>(null, registered.Add, unregistered.Add);
            var received = new BlockingCollection<string>();
            EventHandler<EventArgs> first = (sender, e) => received.Add("first");
            EventHandler<EventArgs> second = (sender, e) => received.Add("second");

            container.Add(first);
            container.Add(second);
            var listener = Assert.Single(registered);
            // As the native callback does: the listener queues the event, a worker raises it.
            listener.EventInvokeQueue.Enqueue(EventArgs.Empty);
            Assert.True(received.TryTake(out var one, 10000), "event not raised");
            Assert.True(received.TryTake(out var two, 10000), "event not raised to the second handler");
            Assert.Equal(new[] { "first", "second" }, new[] { one, two });

            container.Remove(first);
            Assert.Empty(unregistered);
            container.Remove(second);
            Assert.Same(listener, Assert.Single(unregistered));

            // Subscribing again registers a new listener whose events arrive again.
            container.Add(first);
            Assert.Equal(2, registered.Count);
            registered[1].EventInvokeQueue.Enqueue(EventArgs.Empty);
            Assert.True(received.TryTake(out var again, 10000), "event not raised after resubscribing");
            Assert.Equal("first", again);
        }

        [Fact]
        public void TemporaryLinkDownIsReportedAsLinkDown()
        {
            var mapping = typeof(ProxySensor).Assembly.GetType("App.Connection.ConnectionStateMapping", true);
            var map = mapping.BaseType.GetField("Map").GetValue(null);
            Func<ConnectionStateProxy, object> toState = state => mapping.GetMethod("ToConnectionState").Invoke(map, new object[] { state });

            Assert.Equal(ConnectionState.LinkDown, toState(ConnectionStateProxy.CS_LINKTEMPDOWN));
            Assert.Equal(ConnectionState.Connected, toState(ConnectionStateProxy.CS_CONNECTED));
        }

        [Fact]
        public void ScanParameterRefusesAResolutionOrFrameNotMadeByTheScanner()
        {
            var scanParameterType = Assembly.Load("Brimeto.Ssi.DriverProxy.Scanner.Windows")
                .GetType("Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan.ScanParameter", true);
            var scanParameter = (IScanParameter)Activator.CreateInstance(scanParameterType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { null }, null);

            Assert.Throws<ArgumentException>(() => scanParameter.Resolution = new Fake(typeof(IScanResolution)).As<IScanResolution>());
            Assert.Throws<ArgumentException>(() => scanParameter.Frame = new Fake(typeof(IFrame)).As<IFrame>());
        }

        [Fact]
        public void AdvancedPrismWorkingModesMapToTheDriversModes()
        {
            var map = Assembly.Load("Brimeto.Ssi.DriverProxy.TotalStation.Windows").GetType("AutolockCalibration.PrismAdvancedTarget+WorkingModeMap", true);
            var table = map.BaseType.GetField("Map").GetValue(null);
            Func<WorkingMode, string> toDriver = mode => map.BaseType.GetMethod("MapKeyToValue").Invoke(table, new object[] { mode }).ToString();

            Assert.Equal(new[] { "WM_Manual", "WM_Autolock", "WM_Searchlock" },
                new[] { WorkingMode.Prism, WorkingMode.Auto, WorkingMode.SearchAndLock }.Select(toDriver));
        }

        [Fact]
        public void ButtonAndSatelliteMaskTablesMapEveryMember()
        {
            foreach (var name in new[] { "Brimeto.Ssi.DriverProxy.TotalStation.Windows/AutolockCalibration.ButtonTypeMap", "Brimeto.Ssi.DriverProxy.Gnss.Windows/AntennaBridge.SatelliteService+SatelliteMaskParameterTypeMap" })
            {
                var map = Assembly.Load(name.Split('/')[0]).GetType(name.Split('/')[1], true);
                var table = map.BaseType.GetField("Map").GetValue(null);
                var keys = map.BaseType.GetGenericArguments()[1];
                Assert.All(Enum.GetValues(keys).Cast<object>(), key => Assert.True((bool)map.BaseType.GetMethod("HasValueForKey").Invoke(table, new[] { key }), name + ": " + key));
            }
        }

        static Type panoramaStateListener;
        static bool otherListenerReleased;

        /// <summary>The override of a user's panorama state listener: it waits for another thread dropping a listener.</summary>
        public static void WaitForAnotherListener()
        {
            var other = FormatterServices.GetUninitializedObject(panoramaStateListener);
            GC.SuppressFinalize(other);
            var release = new Thread(() => panoramaStateListener.GetMethod("SwigDeregisterWeakGCHandle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(other, null));
            release.Start();
            otherListenerReleased = release.Join(5000);
        }

        [Fact]
        public void PanoramaStateHandlerDoesNotBlockOtherListeners()
        {
            panoramaStateListener = Assembly.Load("Brimeto.Ssi.DriverProxy.Vision.Windows").GetType("Brimeto.Ssi.DriverProxy.Vision.Wrapper.IPanoramaStateListenerProxy", true);
            var user = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("PanoramaUser"), AssemblyBuilderAccess.Run).DefineDynamicModule("PanoramaUser")
                .DefineType("UserListener", TypeAttributes.Public, panoramaStateListener);
            var handler = user.DefineMethod("onPanoramaStateChange", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                typeof(void), new[] { panoramaStateListener.Assembly.GetType("Brimeto.Ssi.DriverProxy.Vision.Wrapper.PanoramaStateUpdateEventProxy", true) }).GetILGenerator();
            handler.Emit(OpCodes.Call, typeof(ProxyBridgeTests).GetMethod("WaitForAnotherListener"));
            handler.Emit(OpCodes.Ret);
            var listener = FormatterServices.GetUninitializedObject(user.CreateType());
            GC.SuppressFinalize(listener);

            var listeners = (Dictionary<IntPtr, GCHandle>)panoramaStateListener.GetField("swigDelegateDictionary", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var handle = GCHandle.Alloc(listener);
            lock (listeners)
            {
                listeners[new IntPtr(1)] = handle;
            }
            // As the native side does when the panorama state changes.
            panoramaStateListener.GetMethod("SwigDirectorMethodonPanoramaStateChange", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new IntPtr(1), IntPtr.Zero });
            lock (listeners)
            {
                listeners.Remove(new IntPtr(1));
            }
            handle.Free();

            Assert.True(otherListenerReleased, "another listener could not be released while the handler ran");
        }

        class SerialOverride : ISerialCommunicatorProxy
        {
            SerialOverride() : base(IntPtr.Zero, false) { }

            public override bool connect() { return true; }

            public override void setPort(int port) { }
        }

        [Fact]
        public void NativeCallbacksReachOnlyMethodsThatASubclassOverrides()
        {
            var faults = new List<string>();
            foreach (var type in ProxyAssemblies.SelectMany(name => Assembly.Load(name).GetTypes()).Where(type => type.IsClass && !type.IsAbstract))
            {
                // The director's override check: a private (string, Type[]) -> bool method.
                var hasOverride = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(method => method.ReturnType == typeof(bool) && method.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(string), typeof(Type[]) }));
                if (hasOverride == null)
                {
                    continue;
                }
                // Made without a constructor, which would create the native object.
                var plain = FormatterServices.GetUninitializedObject(type);
                GC.SuppressFinalize(plain);
                foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .Where(method => method.IsVirtual && method.GetBaseDefinition().DeclaringType == type && method.Name != "Dispose"))
                {
                    if ((bool)hasOverride.Invoke(plain, new object[] { method.Name, method.GetParameters().Select(p => p.ParameterType).ToArray() }))
                    {
                        faults.Add(type + "." + method.Name);
                    }
                }
            }
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        [Fact]
        public void SubclassOverrideOfACommunicatorMethodStillCounts()
        {
            var serial = FormatterServices.GetUninitializedObject(typeof(SerialOverride));
            GC.SuppressFinalize(serial);
            var hasOverride = typeof(ISerialCommunicatorProxy).GetMethod("SwigDerivedClassHasMethod", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True((bool)hasOverride.Invoke(serial, new object[] { "connect", Type.EmptyTypes }));
            Assert.True((bool)hasOverride.Invoke(serial, new object[] { "setPort", new[] { typeof(int) } }));
            Assert.False((bool)hasOverride.Invoke(serial, new object[] { "setDTR", new[] { typeof(bool) } }));
        }
    }
}
