/*
 * Sends a name and a password, both wide strings, as request function 2 on interface 253 with a
 * default timeout of 2. The constructors set both fields, and ToBinaryStream writes the name first
 * and the password second. Anything decoding these bytes must take the fields in that order.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking
{
    [Request]
    [Obsolete(null, false)]
    internal class SetUserCredentials_Request : DeviceRequest<Brimeto.Core.WirelessNetworking.SetUserCredentials_Request>
    {
        public const byte Id = 2;
        private TStringW _Name;
        private TStringW _Password;
        public SetUserCredentials_Request()
        {
            // Both fields default to empty wide strings, so serializing an unset request still
            // writes two values.
            this._Name = new TStringW();
            this._Password = new TStringW();
        }
        
        public SetUserCredentials_Request(TStringW name, TStringW password)
        {
            this._Name = name;
            this._Password = password;
        }
        
        public TStringW Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        public TStringW Password
        {
            get { return this._Password; }
            set { this._Password = value; }
        }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "SetUserCredentials"; } }
        public override byte Func_InterfaceId { get { return 253; } }
        public override TU16 DefaultTimeOut { get { return 2; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Any write failure is rethrown unchanged to the caller.
            try
            {
                this._Name.ToBinaryStream(writer);
                this._Password.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
