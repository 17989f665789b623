/*
 * Defines a variable with id 0x0401 in category 8 on interface 4 that wraps one OffsetCalibration
 * value. Serialization and parsing both delegate to OffsetCalibration, through its ToBinaryStream
 * and Globals.UnPack. Equality compares only the wrapped calibration value, and the == and !=
 * operators route through Equals.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [Variable]
    internal class FirstCalibrationVariable : VariableType
    {
		private OffsetCalibration _calibrationParams = new OffsetCalibration();
		
		public OffsetCalibration Calibration
		{
			get {return _calibrationParams;}
			set {_calibrationParams = value;}
		}
		
		/// <summary>
		/// SecondCalibrationVariable uses the next id, 0x0402, on the same interface.
		/// </summary>
		public const ushort VariableId = 0x0401;

		public FirstCalibrationVariable()
			 : base()
		{
			
			
		}
		
		public FirstCalibrationVariable(
		OffsetCalibration calibrationParams
		)
			 : base()
		{
			
			this._calibrationParams = calibrationParams;
		
		}
		
        public override ushort Variable_Id
        {
            get { return FirstCalibrationVariable.VariableId; }
        }
		
        /// <summary>
        /// This returns 8, while SecondCalibrationVariable returns 1.
        /// </summary>
        public override ushort Category
        {
            get { return 8; }
        }
			
        public override byte Func_InterfaceId
        {
            get { return 4; }
        }
        /// <summary>
        /// A constant 0 gives every instance the same hash, so objects that Equals treats as equal
        /// always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        /// <summary>
        /// Null returns false. An object whose exact type differs is passed to base.Equals.
        /// Otherwise the result is that of comparing the two calibration values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The check is on the exact runtime type, so an instance of a derived type does not
            // take the field comparison path.
            if (obj.GetType() != typeof(FirstCalibrationVariable))
                return base.Equals(obj);

            FirstCalibrationVariable value = (FirstCalibrationVariable)obj;
			
			if (!this._calibrationParams.Equals(value._calibrationParams))
                return false;
			
            return true;
        }
        /// <summary>
        /// The casts to object force a reference null check instead of calling this operator
        /// recursively. For example, null == null is true, null == x is false, and x == null
        /// reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(FirstCalibrationVariable a, FirstCalibrationVariable b)
        {
            if ((object)a == null)
                return (object)b == null;

            return a.Equals((object)b);
        }
        public static bool operator !=(FirstCalibrationVariable a, FirstCalibrationVariable b)
        {
            return !(a == b);
        }
		
        /// <summary>
        /// The variable's encoding is exactly the OffsetCalibration encoding, with nothing added
        /// before or after it.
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
        /// The count argument is ignored. UnPack replaces the wrapped value through its out
        /// parameter.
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
                // Parsed is reset before rethrowing, so a failed read never reports Complete.
                Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }

}
