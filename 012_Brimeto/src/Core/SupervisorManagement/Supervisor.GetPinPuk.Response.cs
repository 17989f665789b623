/*
 * Carries the reply to GetPinPuk: two TStringA values, Pin and Puk, on a DeviceResponse base that
 * takes this class as its own type argument. Fixed overrides identify it as function 0x03 on
 * interface 0xF8, not internal, with a default timeout of 2. ToBinaryStream and ParseBinaryStream
 * handle Pin and then Puk in the same order. Parsing reports Complete or Failed through Parsed.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace Brimeto.Core.SupervisorManagement
{

    // **** THIS PART OF THE CODE WAS AUTOMATICALLY GENERATED AND DO NOT REQUIRES TO BE MODIFIED IN ANY WAY **** //
    #region CODE_GENERATED_REGION
    /// <summary>
    /// Response helper class. (SupervisorManagement.GetPinPuk)
    /// </summary>
    [Brimeto.Types.Response]
    internal class GetPinPuk_Response : Brimeto.Types.Devices.DeviceResponse<GetPinPuk_Response>
    {
        /// <summary>
        /// Same number as the Func_Id override; change both together.
        /// </summary>
        public const byte Id = 0x03;
        /// <summary>
        /// Empty wrappers keep both fields non-null until parsing or the setters replace them.
        /// </summary>
        public GetPinPuk_Response()
        {
            this._Pin = new Brimeto.Types.TStringA();
            this._Puk = new Brimeto.Types.TStringA();
        }
        
        public GetPinPuk_Response(Brimeto.Types.TStringA pin, Brimeto.Types.TStringA puk)
        {
            this._Pin = pin;
            this._Puk = puk;
        }
        
        private Brimeto.Types.TStringA _Pin;
        
        private Brimeto.Types.TStringA _Puk;
        
        public Brimeto.Types.TStringA Pin
        {
            get 
            {
                return this._Pin;
            }
            set
            {
                this._Pin = value;
            }
        }
        
        public Brimeto.Types.TStringA Puk
        {
            get 
            {
                return this._Puk;
            }
            set
            {
                this._Puk = value;
            }
        }
        
        /// <summary>
        /// DefaultValue(false) tells tools that read System.ComponentModel attributes that false is
        /// the default, and the getter always returns that constant.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        
        public override byte Func_Id
        {
            get
            {
                return 0x03;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "GetPinPuk";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 0xF8;
            }
        }
        
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                // The literal 2 becomes a UInt16 and is then converted to TU16 through that type's
                // explicit conversion.
                return (Brimeto.Types.TU16)(System.UInt16)2;
            }
        }
        
        /// <summary>
        /// Pin is written before Puk, and ParseBinaryStream depends on that same order.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this._Pin.ToBinaryStream(writer);
                this._Puk.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Reads Pin and then Puk, replacing both fields, and sets Parsed to Complete only after
        /// both reads succeed. On failure Parsed becomes Failed and the exception is rethrown, with
        /// Pin possibly already replaced.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, System.Int32 count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this._Pin);
                Brimeto.Types.Globals.UnPack(reader, out this._Puk);
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion
    // **** THIS PART OF THE CODE WAS AUTOMATICALLY GENERATED AND DO NOT REQUIRES TO BE MODIFIED IN ANY WAY **** //
}
