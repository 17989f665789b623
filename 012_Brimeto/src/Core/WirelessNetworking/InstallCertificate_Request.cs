/*
 * Carries a flags word, a source file area and a wide-string file name as request function 3 on
 * interface 253, with a default timeout of 2. ToBinaryStream writes the three fields in a fixed
 * order, and ParseBinaryStream reads them back in that same order, so the two methods must change
 * together. Parsing marks Parsed Complete after the last field, or Failed if any read throws.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking
{
    [Request]
    [Obsolete(null, false)]
    internal class InstallCertificate_Request : DeviceRequest<Brimeto.Core.WirelessNetworking.InstallCertificate_Request>
    {
        public const byte Id = 3;
        private TU32 _Flags;
        private FileArea _SourceArea;
        private TStringW _Filename;
        public InstallCertificate_Request()
        {
            // The defaults are zero flags, FileArea.None and an empty name, so an unset request
            // still has a value for every field it serializes.
            this._Flags = new TU32(0);
            this._SourceArea = FileArea.None;
            this._Filename = new TStringW();
        }
        
        public InstallCertificate_Request(TU32 flags, FileArea sourceArea, TStringW filename)
        {
            this._Flags = flags;
            this._SourceArea = sourceArea;
            this._Filename = filename;
        }
        
        public TU32 Flags
        {
            get { return this._Flags; }
            set { this._Flags = value; }
        }
        public FileArea SourceArea
        {
            get { return this._SourceArea; }
            set { this._SourceArea = value; }
        }
        public TStringW Filename
        {
            get { return this._Filename; }
            set { this._Filename = value; }
        }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "InstallCertificate"; } }
        public override byte Func_InterfaceId { get { return 253; } }
        public override TU16 DefaultTimeOut { get { return 2; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this._Flags.ToBinaryStream(writer);
                // The enum goes through the shared enum writer rather than a ToBinaryStream of its
                // own. The ReadEnum call in ParseBinaryStream must stay in step with this writer.
                CalrivoSerializeRoot.WriteEnum<FileArea>(this._SourceArea, writer);
                this._Filename.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU32>(reader, out this._Flags);
                // ReadEnum's result is cast back to FileArea before it is stored.
                this._SourceArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringW>(reader, out this._Filename);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
