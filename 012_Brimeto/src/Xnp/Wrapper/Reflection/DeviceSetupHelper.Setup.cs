using System;
using System.Collections.Generic;
using System.Reflection;

namespace Brimeto.Xnp.Wrapper.Reflection
{
    internal static partial class DeviceSetupHelper
    {
        /// <summary>
        /// The tables exist before the first Load or LoadAssembly.
        /// </summary>
        static DeviceSetupHelper()
        {
            SetupDevice();
        }

        /// <summary>
        /// Creates the empty tables that LoadAssembly fills; anything loaded before is dropped.
        /// </summary>
        static void SetupDevice()
        {
            ValueTypes = new TypeCollection("ValueTypes");
            RequestFunctions = new FunctionMap();
            ResponseFunctions = new FunctionMap();
            DeviceEventFunctions = new FunctionMap();
            ClientEventFunctions = new FunctionMap();
            TraceChannels = new TraceChannelMap();
            Variables = new VariableMap();
            DeviceTypeEnumTypes = new List<Type>();
            CapabilityIdEnumTypes = new List<Type>();
            EnumTypes = new List<Type>();
            AdditionalAssemblySearchPatterns = new List<string>();
            AdditionalAssemblyPaths = new List<string>();
            LoadedAssemblies = new List<Assembly>();
        }
    }
}
