/*
 * Holds one firmware part as a device value type with type id 258, made of a name string, a 32-bit
 * part id and a version number. ParseBinaryStream fills the three fields from a reader in that
 * fixed order and records the outcome in Parsed. Equals compares the three fields only when the
 * other object is exactly a FirmwarePart. The == and != operators route through Equals after
 * handling null.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.XnpInternal
{
    [Data]
    internal class FirmwarePart : DeviceValueType
    {
        private TStringA m_Name;
        private TU32 m_PartId;
        private VersionNumber m_Version;

        public const ushort TypeId = 258;

        public FirmwarePart()
            : base()
        {
            m_Name = new TStringA();
            m_PartId = new TU32();
            m_Version = new VersionNumber();
        }

        public FirmwarePart(TStringA name, TU32 partId, VersionNumber version)
            : base()
        {
            m_Name = name;
            m_PartId = partId;
            m_Version = version;
        }

        public TStringA Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public TU32 PartId
        {
            get
            {
                return m_PartId;
            }
            set
            {
                m_PartId = value;
            }
        }

        public VersionNumber Version
        {
            get
            {
                return m_Version;
            }
            set
            {
                m_Version = value;
            }
        }

        public override ushort Type_Id
        {
            get
            {
                return FirmwarePart.TypeId;
            }
        }

        /// <summary>
        /// Returns the same hash for every instance, so objects that Equals treats as equal always
        /// share a hash, whatever their field values.
        /// </summary>
        public override int GetHashCode()
        {
          return 0;
        }

        public override bool Equals(object obj)
        {            
          if (obj == null)
            return false;
          // An object of any other runtime type, including a subclass, falls back to the base
          // comparison instead of the field-by-field one below.
          if(!(obj.GetType() == typeof(FirmwarePart)))
            return base.Equals(obj);     
          // now compare complex standard members
          FirmwarePart other = (FirmwarePart)obj;
          if(!this.Name.Equals(other.Name)) return false; 
          if(!this.PartId.Equals(other.PartId)) return false; 
          if(!this.Version.Equals(other.Version)) return false; 
          return true;     
        }
        
        public static bool operator ==(FirmwarePart a, FirmwarePart b)
        {
          // Both null counts as equal; if a is null and b is not, the next line returns false.
          if ((object)a == null)  if ((object)b == null) return true;
          if ((object)a == null) return false;
          return a.Equals(b);
        }
                
        public static bool operator !=(FirmwarePart a, FirmwarePart b)
        {
          return !(a == b);
        }

        /// <summary>
        /// Override Parsing Method
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
              // Fields are read in the order name, part id, version, so changing this order
              // changes the wire layout. If a later read throws, the fields read before it keep
              // their new values while Parsed becomes Failed.
              Globals.UnPack<TStringA>(reader, out m_Name);
              Globals.UnPack<TU32>(reader, out m_PartId);
              Globals.UnPack<VersionNumber>(reader, out m_Version);
      
              this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
              this.Parsed = ParsedStatus.Failed;
              throw;
            }
        }
    }
} // End of namespace Brimeto.Core.XnpInternal
