/*
 * Defines a variable with id 0x0402 in category 1 on interface 4 that wraps one
 * CrossCouplingCalibration value. Its wire form is that type's encoding, written by its
 * ToBinaryStream and read by Globals.UnPack. Equality compares only the wrapped calibration value,
 * and the == and != operators defer to Equals.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [Variable]
    internal class SecondCalibrationVariable : VariableType
    {
		/// <summary>
		/// The field is initialized, so Calibration is non-null and serializable straight after the
		/// parameterless constructor.
		/// </summary>
		private CrossCouplingCalibration _calibrationParams = new CrossCouplingCalibration();
		
		public CrossCouplingCalibration Calibration
		{
			get {return _calibrationParams;}
			set {_calibrationParams = value;}
		}
		
		/// <summary>
		/// FirstCalibrationVariable uses the previous id, 0x0401, on the same interface.
		/// </summary>
		public const ushort VariableId = 0x0402;

		public SecondCalibrationVariable()
			 : base()
		{
			
			
		}
		
		public SecondCalibrationVariable(
		CrossCouplingCalibration calibrationParams
		)
			 : base()
		{
			
			this._calibrationParams = calibrationParams;
		
		}
		
        public override ushort Variable_Id
        {
            get { return SecondCalibrationVariable.VariableId; }
        }
		
        /// <summary>
        /// This returns 1, while FirstCalibrationVariable returns 8.
        /// </summary>
        public override ushort Category
        {
            get { return 1; }
        }
			
        public override byte Func_InterfaceId
        {
            get { return 4; }
        }
        /// <summary>
        /// Every instance hashes to 0, so the hash always agrees with Equals, whatever the
        /// calibration holds.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Null returns false. An object of another exact type goes to base.Equals. Otherwise only
        /// the two calibration values are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() != typeof(SecondCalibrationVariable))
                return base.Equals(obj);

            SecondCalibrationVariable value = (SecondCalibrationVariable)obj;
			
			if (!this._calibrationParams.Equals(value._calibrationParams))
                return false;
			
            return true;
        }
        /// <summary>
        /// Casting to object avoids recursing into this operator. For example, null == null is
        /// true, null == x is false, and x == null reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(SecondCalibrationVariable a, SecondCalibrationVariable b)
        {
            if ((object)a == null)
                return (object)b == null;

            return a.Equals((object)b);
        }
        public static bool operator !=(SecondCalibrationVariable a, SecondCalibrationVariable b)
        {
            return !(a == b);
        }
		
        /// <summary>
        /// The wire form is only the CrossCouplingCalibration encoding, so the reader must use the
        /// same layout.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
            try
            {
                _calibrationParams.ToBinaryStream(writer);
            
            }
             catch (Exception)
            {
                throw;
            }
        
        }

        /// <summary>
        /// The count argument is ignored. UnPack's out parameter replaces the stored calibration
        /// value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out _calibrationParams);
                
                Parsed = ParsedStatus.Complete;
            
            }
             catch (Exception)
            {
                // Parsed is marked NotParsed before rethrowing, so callers can tell the parse did
                // not finish.
                Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }

}
