using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper.Reflection
{
    internal static partial class DeviceSetupHelper
    {
        #region Static Properties

        /// <summary>
        /// Gets or sets a list of assembly version number constraints to be used
        ///  during assembly "auto-load"
        /// </summary>
        static List<string> AssemblyVersionConstraints { get; set; }

        /// <summary>
        /// Gets or sets whether or not to load the Default assemblies. This is 
        /// only helpful when running a simulator or other automated test where the
        /// device hardware is not present.
        /// </summary>
        public static bool LoadDefaultAssemblies
        {
            get { return loadDefaultAssemblies; }
            set { loadDefaultAssemblies = value; }
        }
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        static bool loadDefaultAssemblies;
        /// <summary>
        /// Gets the value type collection
        /// </summary>
        public static TypeCollection ValueTypes { get; private set; }

        /// <summary>
        /// The collection of Request Functions the GNSS Engine device driver is able to 
        /// handle
        /// </summary>
        public static FunctionMap RequestFunctions { get; private set; }

        /// <summary>
        /// The collection of Response Functions the GNSS Engine device driver is able to 
        /// handle
        /// </summary>
        public static FunctionMap ResponseFunctions { get; private set; }

        /// <summary>
        /// The collection of Device Event Functions the GNSS Engine device driver is able to 
        /// handle
        /// </summary>
        public static FunctionMap DeviceEventFunctions { get; private set; }

        /// <summary>
        /// The collection of Client Event Functions the GNSS Engine device driver is able to 
        /// handle
        /// </summary>
        public static FunctionMap ClientEventFunctions { get; private set; }

        /// <summary>
        /// The collection of Trace Channels the GNSS Engine device driver is able to 
        /// handle
        /// </summary>
        public static TraceChannelMap TraceChannels { get; private set; }

        /// <summary>
        /// The collection of variables the device driver is able to handle
        /// </summary>
        public static VariableMap Variables { get; private set; }

        /// <summary>
        /// Gets the list of device types that this instance knows about.
        /// </summary>
        public static List<System.Type> DeviceTypeEnumTypes { get; private set; }
        /// <summary>
        /// Gets the list of capability IDs that this instance knows about
        /// </summary>
        public static List<System.Type> CapabilityIdEnumTypes { get; private set; }
        /// <summary>
        /// Gets the list of regular enumeration types that this XNP Driver knows
        /// about
        /// </summary>
        public static List<System.Type> EnumTypes { get; private set; }
        /// <summary>
        /// Gets a list of regular expressions used for additional "auto-load" assembly
        ///  searches.
        /// </summary>
        public static List<string> AdditionalAssemblySearchPatterns { get; private set; }
        /// <summary>
        /// Gets a list of paths in which to search for additional "auto-load" assemblies
        /// </summary>
        public static List<string> AdditionalAssemblyPaths { get; private set; }
        /// <summary>
        /// Gets a list of loaded assemblies
        /// </summary>
        public static List<Assembly> LoadedAssemblies { get; private set; }
        #endregion

        #region Static Methods

        /// <summary>
        /// Loads the assemblies and reloads the device setup
        /// </summary>
        public static void Reload()
        {
            SetupDevice();
            LoadAssemblies();
        }

        /// <summary>
        /// Loads the specified assembly
        /// </summary>
        /// <param name="assembly"></param>
        public static void Load(Assembly assembly)
        {
            LoadAssembly(assembly);
        }

        /// <summary>
        /// Gets the name for the specified device type
        /// </summary>
        /// <param name="deviceType">The device type for the desired name</param>
        /// <returns></returns>
        public static string GetDeviceName(int deviceType)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the capability descriptor for the specified capability ID
        /// </summary>
        /// <param name="capabilityId">The capability ID for the desired capability descriptor</param>
        /// <returns></returns>
        public static CapabilityIdDescriptor GetCapabilityDescriptor(int capabilityId)
        {
            return new CapabilityIdDescriptor(capabilityId, string.Empty, string.Empty);
        }

        #endregion

        /// <summary>
        /// Loads the specified assembly
        /// </summary>
        /// <param name="assembly"></param>
        public static void LoadAssembly(Assembly assembly)
        {
            // Already-loaded assemblies return at once, so calling this twice with the same
            // assembly does not register anything twice.
            if (LoadedAssemblies.Contains(assembly))
            {
                return;
            }

            LoadValueTypes(assembly);
            SetupFunctions(assembly);
            SetupEnumTypes(assembly);
            LoadAttributes(assembly);
            LoadVariables(assembly);
            // The assembly is recorded only after every step has finished. If a step throws (for
            // example GetTypes failing on a type that cannot load), the assembly stays unrecorded
            // and a later call runs all steps again. The maps skip keys they already hold, but
            // EnumTypes and the other lists take the same enum types a second time.
            LoadedAssemblies.Add(assembly);
        }
        /// <summary>
        /// Gets a list of assemblies based upon the list of paths and search pattern
        /// </summary>
        /// <param name="paths">The assembly paths in which to search</param>
        /// <param name="assemblies">The collection of current assemblies to which to add 
        /// newly found assemblies</param>
        /// <param name="searchPattern">The search pattern to use to match available 
        /// assemblies</param>
        /// <param name="assemblyVersions">The list of acceptable assembly versions</param>
        internal static void GetProtocolAssemblies(DirectoryInfo[] paths, 
            ref List<Assembly> assemblies, string searchPattern, 
            List<VersionTagAttribute> assemblyVersions)
        {
            // A null path array adds nothing and leaves the assemblies list unchanged.
            if (paths == null)
            {
                return;
            }

            if (paths.Length > 0)
            {
                foreach (DirectoryInfo path in paths)
                {
                    try
                    {
                        // Subfolders are searched as well. If one folder fails, for example on
                        // access or a missing directory, the catch below skips it and the
                        // remaining paths are still searched.
                        FileInfo[] files = path.GetFiles(searchPattern, 
                            SearchOption.AllDirectories);

                        if (files.Length > 0)
                        {
                            foreach (FileInfo fileInfo in files)
                            {
                                Assembly assembly;
                                try
                                {
                                    // Files that cannot be loaded as assemblies, such as native
                                    // DLLs or bad images, are skipped one at a time.
                                    assembly = Assembly.LoadFrom(fileInfo.FullName);
                                }
                                catch
                                {
                                    continue;
                                }
                                
                                if (assembly != null)
                                {
                                    // With a null or empty version list, every loaded assembly is
                                    // accepted without any tag check.
                                    if (assemblyVersions != null && assemblyVersions.Count > 0)
                                    {
                                        var versionTagAttributes = (VersionTagAttribute[])
                                            assembly.GetCustomAttributes(
                                            typeof(VersionTagAttribute), false);

                                        // An assembly with no VersionTagAttribute, or with more
                                        // than one, is rejected when version filtering applies.
                                        if (versionTagAttributes.Length != 1)
                                        {
                                            continue;
                                        }

                                        // Both Tag and Number must equal one entry in the
                                        // acceptable list. Matching only one of the two is not
                                        // enough.
                                        if (
                                            !assemblyVersions.Where(
                                                x =>
                                                    x.Tag == versionTagAttributes[0].Tag 
                                                    && x.Number == versionTagAttributes[0].Number)
                                                    .Any()
                                            )
                                        {
                                            continue;
                                        }
                                    }

                                    // LoadFrom on the same path returns the same Assembly object,
                                    // so this check stops repeats when folders overlap or one is
                                    // nested in another.
                                    if (!assemblies.Contains(assembly))
                                    {
                                        assemblies.Add(assembly);
                                    }
                                }
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                        // ignored
                    }
                }
            }
        }
        static void LoadAssemblies()
        {
            // NO Op right now
        }

        #region Private Methods

        #region Static Methods

        /// <summary>
        /// Loads up the value types in the passed in assembly into the local
        /// value types collection
        /// </summary>
        /// <param name="assembly">The assembly from which to load the value types</param>
        static void LoadValueTypes(Assembly assembly)
        {
            LoadValueTypes(assembly, ValueTypes);
        }

        /// <summary>
        /// Sets up the respective enums based upon the contents of the assembly
        /// </summary>
        /// <param name="assembly"></param>
        static void SetupEnumTypes(Assembly assembly)
        {
            Type[] types = assembly.GetTypes();

            foreach (var type in types)
            {
                if (!type.GetTypeInfo().IsEnum)
                {
                    continue;
                }

                EnumTypes.Add(type);

                // The enum has already been added to EnumTypes, so a DeviceType or CapabilityId
                // enum also appears in the general list. Matching is by simple name in any
                // namespace.
                if (type.Name.Equals("DeviceType"))
                {
                    DeviceTypeEnumTypes.Add(type);
                }

                if (type.Name.Equals("CapabilityId"))
                {
                    CapabilityIdEnumTypes.Add(type);
                }
            }
        }

        /// <summary>
        /// Sets up the respective functions based upon device functions found in the
        /// passed in assembly
        /// </summary>
        /// <param name="assembly">The assembly containing the functions</param>
        static void SetupFunctions(Assembly assembly)
        {

            foreach (var attribute in assembly.GetCustomAttributes())
            {
                var protocolInterfaceAttribute = attribute as ProtocolInterfaceAttribute;
                if (protocolInterfaceAttribute == null)
                {
                    continue;
                }

                // The Id is narrowed to a byte before it is compared with each function's
                // Func_InterfaceId. Ids above 255 keep only their low 8 bits, so 0x1FF compares as
                // 0xFF.
                var interfaceId = (byte)protocolInterfaceAttribute.Id;

                // Each ProtocolInterfaceAttribute on the assembly causes a full scan of its types
                // for each of the four handler kinds. An assembly declaring two interfaces is
                // scanned eight times.
                AddFunctions<RequestAttribute>(assembly, interfaceId, 
                    RequestFunctions);
                AddFunctions<ResponseAttribute>(assembly, interfaceId, 
                    ResponseFunctions);
                AddFunctions<DeviceEventAttribute>(assembly, interfaceId, 
                    DeviceEventFunctions);
                AddFunctions<ClientEventAttribute>(assembly, interfaceId, 
                    ClientEventFunctions);
            }
        }

        /// <summary>
        /// Adds requested functions to the specified function map
        /// </summary>
        /// <param name="assembly"></param>
        /// <param name="inferfaceId"></param>
        /// <param name="functionMap"></param>
        static void AddFunctions<TCustomAttribute>(Assembly assembly, 
            int inferfaceId, FunctionMap functionMap)
        {
            Type[] types = assembly.GetTypes();

            foreach (var type in types)
            {
                object[] customAttributes = type.GetTypeInfo().GetCustomAttributes(
                    typeof(TCustomAttribute), false).ToArray();

                if (customAttributes.Length == 0)
                {
                    continue;
                }

                if (!type.GetTypeInfo().IsSubclassOf(typeof(DeviceFuncBase)))
                {
                    continue;
                }

                // ReSharper disable once PossibleNullReferenceException
                DeviceFuncBase func = (DeviceFuncBase)System.Activator.CreateInstance(type);

                // The instance has to be created before the interface can be checked, because the
                // interface id is known only from the instance. Instances for other interfaces are
                // thrown away.
                if (func.Func_InterfaceId != inferfaceId)
                {
                    continue;
                }

                // The key combines the interface and function ids, so the same function id may be
                // used under different interfaces.
                uint key = FunctionMap.GetKey(func.Func_InterfaceId, func.Func_Id);

                // The first handler registered for a key wins, including across assemblies. Later
                // duplicates are skipped without notice.
                if (functionMap.ContainsKey(key))
                {
                    continue;
                }

                functionMap.Add(key, func);
            }
        }

        /// <summary>
        /// Loads debug attributes from assemblies
        /// </summary>
        /// <param name="assembly"></param>
        static void LoadAttributes(Assembly assembly)
        {
            Type[] types = assembly.GetTypes();

            foreach (var type in types)
            {
                // The enum is matched by its simple name only, so an enum named TraceChannel in
                // any namespace, nested or not, is read.
                if (type.Name != "TraceChannel")
                {
                    continue;
                }

                if (!type.GetTypeInfo().IsEnum)
                {
                    continue;
                }

                FieldInfo[] fieldInfos = type.GetFields();
                // Every channel registered here gets this same fixed description.
                string description = "No Description";

                for (int j = 0; j < fieldInfos.Length; ++j)
                {
                    FieldInfo field = fieldInfos[j];
                    // On an enum type, GetFields also returns the instance field value__ that
                    // holds the underlying value. It is not a member, so it is skipped.
                    if (field.Name == "value__")
                    {
                        continue;
                    }

                    // Convert.ToInt32 throws OverflowException for an underlying value above
                    // int.MaxValue, such as a uint member of 0x80000000. A negative member wraps
                    // when cast to uint, so -1 becomes 4294967295.
                    uint value = (uint)Convert.ToInt32(field.GetValue(null));
                    string name = field.Name;
                    // The first assembly to define a channel value keeps its name. A later member
                    // with the same value, including an alias inside the same enum, is skipped.
                    if (TraceChannels.ContainsKey(value))
                    {
                        continue;
                    }

                    TraceChannels.Add(value, new TraceChannelInfo(name, description));
                }
            }
        }

        /// <summary>
        /// Setups up the variables defined by an interface.
        /// </summary>
        static void LoadVariables(Assembly assembly)
        {
            Type[] types = assembly.GetTypes();

            foreach (var type in types)
            {
                // Only direct subclasses of VariableType are taken. A type deriving from one of
                // those has a different BaseType and is ignored.
                if (type.GetTypeInfo().BaseType != typeof(VariableType))
                {
                    continue;
                }

                // Each variable type needs a public parameterless constructor, or CreateInstance
                // throws out of LoadAssembly.
                object obj = System.Activator.CreateInstance(type);

                if (!(obj is VariableType))
                {
                    continue;
                }

                var variableType = obj as VariableType;

                // The first variable registered for an id wins.
                if (!Variables.ContainsKey(variableType.Variable_Id))
                {
                    Variables.Add(variableType.Variable_Id, variableType);
                }
            }
        }

        /// <summary>
        /// Loads value types contained in the provided assembly into the passed in 
        /// type collection
        /// </summary>
        /// <param name="assembly">The assembly raw materials to find value types</param>
        /// <param name="typeCollection">The collection to add newly assembled (case intended)
        /// value types</param>
        static void LoadValueTypes(Assembly assembly, TypeCollection typeCollection)
        {
            Type[] types = assembly.GetTypes();

            foreach (var type in types)
            {
                // The attribute must be declared on the type itself, because inherited
                // DataAttribute instances are not searched.
                if (type.GetTypeInfo().GetCustomAttributes(typeof(DataAttribute), false).ToArray().Length == 0)
                {
                    continue;
                }

                // IsSubclassOf excludes DeviceValueType itself, so only derived types are created.
                // A marked type that does not derive from it is skipped.
                if (type.GetTypeInfo().IsSubclassOf(typeof(DeviceValueType)))
                {
                    DeviceValueType deviceValueType = (DeviceValueType)System.Activator.CreateInstance(
                        type);
                    typeCollection.Add(deviceValueType);
                }
            }
        }

        #endregion

        #endregion

        #region Class Internal Definitions

        /// <summary>
        /// A plain holder pairing a capability id with a name and a description. Its properties are
        /// freely settable after construction.
        /// </summary>
        internal class CapabilityIdDescriptor
        {
            #region Member Variables

            int id;
            string name;
            string description;

            #endregion

            #region Public Properties

            /// <summary>
            /// Gets or sets the capability ID to which this descriptor applies
            /// </summary>
            public int Id
            {
                get
                {
                    return id;
                }

                set
                {
                    id = value;
                }
            }

            /// <summary>
            /// Gets or sets the name for this ID
            /// </summary>
            public string Name
            {
                get
                {
                    return name;
                }

                set
                {
                    name = value;
                }
            }

            /// <summary>
            /// Gets or sets the associated description for this ID
            /// </summary>
            public string Description
            {
                get
                {
                    return description;
                }

                set
                {
                    description = value;
                }
            }

            #endregion
            #region Construction and Destruction

            /// <summary>
            /// Instantiates a new instance of 
            /// CapabilityDescriptor
            /// </summary>
            public CapabilityIdDescriptor(int id, string name, string description)
            {
                Id = id;
                Name = name;
                Description = description;
            }

            #endregion
        }

        #endregion
    }
}
