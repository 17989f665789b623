using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    /// <summary>
    /// Declarations of the Native Wifi API in wlanapi.dll and the types it passes.
    /// </summary>
    internal static class Wlan
    {
        #region Constants

        /// <summary>
        /// Client version of Windows Vista and later.
        /// </summary>
        public const uint WLAN_CLIENT_VERSION_VISTA = 2;

        #endregion

        #region P/Invoke

        /// <summary>
        /// Every call here returns its error code directly rather than through GetLastError, so
        /// results go to ThrowIfError. The handle opened here must be released with
        /// WlanCloseHandle.
        /// </summary>
        [DllImport("wlanapi.dll")]
        public static extern int WlanOpenHandle(uint clientVersion, IntPtr pReserved, out uint negotiatedVersion, out IntPtr clientHandle);

        [DllImport("wlanapi.dll")]
        public static extern int WlanCloseHandle(IntPtr clientHandle, IntPtr pReserved);

        /// <summary>
        /// Frees every buffer handed back through an out IntPtr, such as interface, network, BSS
        /// and profile lists and profile XML.
        /// </summary>
        [DllImport("wlanapi.dll")]
        public static extern void WlanFreeMemory(IntPtr pMemory);

        /// <summary>
        /// The API calls this on its own thread. The delegate instance must stay referenced while
        /// registered, or the garbage collector may collect it. The data behind the ref is valid
        /// only during the call.
        /// </summary>
        public delegate void WlanNotificationCallbackDelegate(ref WlanNotificationData notificationData, IntPtr context);

        /// <summary>
        /// A new registration replaces the previous one for the same client handle, and the
        /// previous sources come back in prevNotifSource.
        /// </summary>
        [DllImport("wlanapi.dll")]
        public static extern int WlanRegisterNotification(IntPtr clientHandle, WlanNotificationSource notifSource, bool ignoreDuplicate,
            WlanNotificationCallbackDelegate funcCallback, IntPtr callbackContext, IntPtr reserved, out WlanNotificationSource prevNotifSource);

        [DllImport("wlanapi.dll")]
        public static extern int WlanEnumInterfaces(IntPtr clientHandle, IntPtr pReserved, out IntPtr ppInterfaceList);

        /// <summary>
        /// LPStruct marshals each Guid argument as a pointer to a GUID. The buffer in ppData must
        /// be released with WlanFreeMemory.
        /// </summary>
        [DllImport("wlanapi.dll")]
        public static extern int WlanQueryInterface(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            WlanIntfOpcode opCode, IntPtr pReserved, out int dataSize, out IntPtr ppData, out int wlanOpcodeValueType);

        /// <summary>
        /// Returns before the scan ends. Completion arrives as the ACM ScanComplete notification
        /// (7).
        /// </summary>
        [DllImport("wlanapi.dll")]
        public static extern int WlanScan(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            IntPtr pDot11Ssid, IntPtr pIeData, IntPtr pReserved);

        [DllImport("wlanapi.dll")]
        public static extern int WlanGetAvailableNetworkList(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            uint flags, IntPtr pReserved, out IntPtr availableNetworkListPtr);

        [DllImport("wlanapi.dll")]
        public static extern int WlanGetNetworkBssList(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            [In] ref Dot11Ssid dot11Ssid, Dot11BssType dot11BssType, bool securityEnabled, IntPtr pReserved, out IntPtr wlanBssList);

        [DllImport("wlanapi.dll")]
        public static extern int WlanGetProfileList(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            IntPtr pReserved, out IntPtr profileList);

        [DllImport("wlanapi.dll")]
        public static extern int WlanGetProfile(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            [In, MarshalAs(UnmanagedType.LPWStr)] string profileName, IntPtr pReserved, out IntPtr profileXml, out uint flags, out uint grantedAccess);

        /// <summary>
        /// When the call fails, reasonCode tells why the profile was rejected.
        /// </summary>
        [DllImport("wlanapi.dll")]
        public static extern int WlanSetProfile(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            uint flags, [In, MarshalAs(UnmanagedType.LPWStr)] string profileXml, [In, MarshalAs(UnmanagedType.LPWStr)] string allUserProfileSecurity,
            bool overwrite, IntPtr pReserved, out uint reasonCode);

        [DllImport("wlanapi.dll")]
        public static extern int WlanDeleteProfile(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            [In, MarshalAs(UnmanagedType.LPWStr)] string profileName, IntPtr pReserved);

        /// <summary>
        /// The profile string is marshalled only for the duration of the call.
        /// </summary>
        [DllImport("wlanapi.dll")]
        public static extern int WlanConnect(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid,
            ref WlanConnectionParameters connectionParameters, IntPtr pReserved);

        [DllImport("wlanapi.dll")]
        public static extern int WlanDisconnect(IntPtr clientHandle, [In, MarshalAs(UnmanagedType.LPStruct)] Guid interfaceGuid, IntPtr pReserved);

        #endregion

        #region Enums

        /// <summary>
        /// Bit flags that can be combined. ACM | MSM is 0x18, and All (0xFFFF) covers both.
        /// </summary>
        [Flags]
        public enum WlanNotificationSource
        {
            ACM = 0x08,
            MSM = 0x10,
            All = 0xFFFF
        }

        /// <summary>
        /// Notification codes of the auto configuration module (the values of wlan_notification_acm_*).
        /// </summary>
        public enum WlanNotificationCodeAcm
        {
            /// <summary>
            /// These codes are meaningful only when the notification source is ACM.
            /// </summary>
            BackgroundScanEnabled = 3,
            ScanComplete = 7,
            ConnectionStart = 9,
            ConnectionComplete = 10,
            ConnectionAttemptFail = 11,
            Disconnecting = 20,
            Disconnected = 21
        }

        /// <summary>
        /// Notification codes of the media specific module (the values of wlan_notification_msm_*).
        /// </summary>
        public enum WlanNotificationCodeMsm
        {
            /// <summary>
            /// These values overlap the ACM codes: 11 is PeerJoin here but ConnectionAttemptFail
            /// there, so the source decides which enum applies.
            /// </summary>
            SignalQualityChange = 8,
            PeerJoin = 11,
            PeerLeave = 12
        }

        /// <summary>
        /// CurrentConnection returns data laid out as WlanConnectionAttributes.
        /// </summary>
        public enum WlanIntfOpcode
        {
            InterfaceState = 6,
            CurrentConnection = 7
        }

        /// <summary>
        /// Only two states are named. A field of this type can still hold any other native value,
        /// so a switch on it needs a default.
        /// </summary>
        public enum WlanInterfaceState
        {
            Connected = 1,
            Disconnected = 4
        }

        public enum WlanConnectionMode
        {
            Profile = 0
        }

        /// <summary>
        /// The independent (ad hoc) BSS type.
        /// </summary>
        public enum Dot11BssType
        {
            Independent = 2
        }

        /// <summary>
        /// A uint base matches the native 4-byte enum. Values not named here can still appear.
        /// </summary>
        public enum Dot11AuthAlgorithm : uint
        {
            IEEE80211_Open = 1,
            IEEE80211_SharedKey = 2,
            WPA = 3,
            WPA_PSK = 4,
            RSNA_PSK = 7
        }

        public enum Dot11CipherAlgorithm : uint
        {
            None = 0x00,
            WEP40 = 0x01,
            TKIP = 0x02,
            CCMP = 0x04,
            WEP104 = 0x05,
            /// <summary>
            /// WEP (0x101) is a value of its own, not a combination of WEP40 (0x01) and WEP104
            /// (0x05).
            /// </summary>
            WEP = 0x101
        }

        [Flags]
        public enum WlanAvailableNetworkFlags
        {
            Connected = 0x00000001
        }

        #endregion

        #region Structs

        /// <summary>
        /// dataPtr points to dataSize bytes of source-specific data, readable only inside the
        /// callback.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct WlanNotificationData
        {
            public WlanNotificationSource notificationSource;
            public int notificationCode;
            public Guid interfaceGuid;
            public int dataSize;
            public IntPtr dataPtr;

            /// <summary>
            /// The code, to be cast to the enum of <see cref="notificationSource"/>.
            /// </summary>
            public int NotificationCode
            {
                get { return notificationCode; }
            }
        }

        /// <summary>
        /// The leading part of WLAN_CONNECTION_NOTIFICATION_DATA (and of WLAN_MSM_NOTIFICATION_DATA).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WlanConnectionNotificationData
        {
            /// <summary>
            /// Only the leading fields are declared. Read it from dataPtr only when dataSize covers
            /// these fields.
            /// </summary>
            public WlanConnectionMode wlanConnectionMode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string profileName;
        }

        /// <summary>
        /// In the list from WlanEnumInterfaces, these entries follow two 4-byte counts, so the
        /// first entry starts 8 bytes in.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WlanInterfaceInfo
        {
            public Guid interfaceGuid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string interfaceDescription;
            public WlanInterfaceState isState;
        }

        /// <summary>
        /// The leading part of WLAN_CONNECTION_ATTRIBUTES.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WlanConnectionAttributes
        {
            /// <summary>
            /// Marshal.SizeOf of this type is not the native size, so it must not be used to step
            /// through native memory.
            /// </summary>
            public WlanInterfaceState isState;
            public WlanConnectionMode wlanConnectionMode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string profileName;
        }

        /// <summary>
        /// Only the first SSIDLength bytes are valid, with no terminator. For example, "lab" gives
        /// length 3 and the remaining 29 bytes unused.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Dot11Ssid
        {
            public uint SSIDLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] SSID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WlanAvailableNetwork
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string profileName;
            public Dot11Ssid dot11Ssid;
            public Dot11BssType dot11BssType;
            public uint numberOfBssids;
            public bool networkConnectable;
            public uint wlanNotConnectableReason;
            public uint numberOfPhyTypes;
            /// <summary>
            /// Only the first numberOfPhyTypes of the 8 entries are valid.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public uint[] dot11PhyTypes;
            public bool morePhyTypes;
            public uint wlanSignalQuality;
            public bool securityEnabled;
            public Dot11AuthAlgorithm dot11DefaultAuthAlgorithm;
            public Dot11CipherAlgorithm dot11DefaultCipherAlgorithm;
            public WlanAvailableNetworkFlags flags;
            public uint reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct WlanRateSet
        {
            public uint rateSetLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 126)]
            public ushort[] rateSet;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct WlanBssEntry
        {
            public Dot11Ssid dot11Ssid;
            public uint phyId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] dot11Bssid;
            public Dot11BssType dot11BssType;
            public uint dot11BssPhyType;
            public int rssi;
            public uint linkQuality;
            /// <summary>
            /// A 1-byte native BOOLEAN, unlike the 4-byte bools elsewhere, so it needs U1 to keep
            /// the following offsets right.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool inRegDomain;
            public ushort beaconPeriod;
            public ulong timestamp;
            public ulong hostTimestamp;
            public ushort capabilityInformation;
            public uint chCenterFrequency;
            public WlanRateSet wlanRateSet;
            /// <summary>
            /// An offset from the start of this entry to its information elements, ieSize bytes
            /// long.
            /// </summary>
            public uint ieOffset;
            public uint ieSize;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WlanProfileInfo
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string profileName;
            public uint profileFlags;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WlanConnectionParameters
        {
            /// <summary>
            /// In Profile mode, profile holds the name of a stored profile.
            /// </summary>
            public WlanConnectionMode wlanConnectionMode;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string profile;
            public IntPtr dot11SsidPtr;
            public IntPtr desiredBssidListPtr;
            public Dot11BssType dot11BssType;
            public uint flags;
        }

        #endregion

        /// <summary>
        /// Throws a Win32Exception for a non-zero result code of a wlanapi call.
        /// </summary>
        public static void ThrowIfError(int win32ErrorCode)
        {
            // The exception message is derived from the code.
            if (win32ErrorCode != 0)
                throw new Win32Exception(win32ErrorCode);
        }
    }
}
