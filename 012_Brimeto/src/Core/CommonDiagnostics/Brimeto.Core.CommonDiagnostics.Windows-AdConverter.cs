/*
 * Defines a record that pairs a TU16 id and a TStringA name with a TArray of AdChannelData. It
 * serializes these in that order and compares them by value. The ChannelData property shows the
 * TArray as a plain array through TArray's conversions, while the wire form comes from TArray's
 * own ToBinaryStream. GetAdValues_Response carries a TArray of these records.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using Brimeto.Core.CommonDiagnostics;
using Brimeto.Core.Supervisor;
using Brimeto.Core.WirelessNetworking;
namespace Brimeto.Core.CommonDiagnostics
{
    /// <summary>
    /// Type id 4355 is returned both by the TypeId constant and by Type_Id.
    /// </summary>
    [Data]
    internal class AdConverter : DeviceValueType
    {
        private TU16 a_id;

        private TStringA a_name;

        private TArray<AdChannelData> a_channelData;

        public const ushort TypeId = 4355;

        public TU16 Id
        {
            get
            {
                return this.a_id;
            }
            set
            {
                this.a_id = value;
            }
        }

        public TStringA Name
        {
            get
            {
                return this.a_name;
            }
            set
            {
                this.a_name = value;
            }
        }

        /// <summary>
        /// The getter converts the stored TArray to an AdChannelData[], and the setter converts an
        /// assigned array back into a TArray. Both directions rely on TArray's conversion
        /// operators.
        /// </summary>
        public AdChannelData[] ChannelData
        {
            get
            {
                return (AdChannelData[])this.a_channelData;
            }
            set
            {
                this.a_channelData = value;
            }
        }

        public override ushort Type_Id
        {
            get
            {
                return 4355;
            }
        }

        /// <summary>
        /// Starts with an empty channel list, so Equals and ToBinaryStream have a TArray to work
        /// on.
        /// </summary>
        public AdConverter()
        {
            this.a_id = new TU16();
            this.a_name = new TStringA();
            this.a_channelData = new TArray<AdChannelData>();
        }

        public AdConverter(TU16 id, TStringA name, TArray<AdChannelData> channelData)
        {
            this.a_id = id;
            this.a_name = name;
            this.a_channelData = channelData;
        }

        /// <summary>
        /// A constant 0 for every instance agrees with the field-wise Equals, at the cost of one
        /// shared hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only an exact AdConverter is compared field by field. Other types are handed to the
            // base Equals.
            if (obj.GetType() != typeof(AdConverter))
            {
                return base.Equals(obj);
            }
            AdConverter adConverter = (AdConverter)obj;
            if (!this.a_id.Equals(adConverter.a_id))
            {
                return false;
            }
            if (!this.a_name.Equals(adConverter.a_name))
            {
                return false;
            }
            // Channel lists are compared through TArray's Equals, so whether order and length
            // matter is decided there.
            if (!this.a_channelData.Equals(adConverter.a_channelData))
            {
                return false;
            }
            return true;
        }

        public static bool operator ==(AdConverter a, AdConverter b)
        {
            if ((object)a == null && (object)b == null)
            {
                return true;
            }
            if ((object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(AdConverter a, AdConverter b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes the id, then the name, then the channel array, whose ToBinaryStream writes each
        /// nested channel record.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.a_id.ToBinaryStream(writer);
                this.a_name.ToBinaryStream(writer);
                this.a_channelData.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
