using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Variable for querying red, green, and blue color values.
    /// </summary>
    [Obsolete]
    [VariableAttribute]
    internal class OffsetColorVariable : VariableType
    {
        #region Public fields
        /// <summary>
        /// Variable ID
        /// </summary>
        public const ushort VariableIdValue = 6950;
        #endregion

        #region Private fields
        /// <summary>
        /// Red pixel setting
        /// </summary>
        private TS32 _offsetRed;

        /// <summary>
        /// Green pixel setting
        /// </summary>
        private TS32 _offsetGreen;

        /// <summary>
        /// Blue pixel setting
        /// </summary>
        private TS32 _offsetBlue;
        #endregion

        #region Constructors
        /// <summary>
        /// Class initializer for parse and send
        /// </summary>
        public OffsetColorVariable()
        {
            // All three offsets start at zero, so a fresh instance can be sent or compared before
            // any parse.
            _offsetRed = new TS32(0);
            _offsetGreen = new TS32(0);
            _offsetBlue = new TS32(0);
        }

        /// <summary>
        /// Class initializer for send.
        /// </summary>
        /// <param name="offsetRed">Red pixel optimization setting</param> 
        /// <param name="offsetGreen">Green pixel optimization setting</param> 
        /// <param name="offsetBlue">Blue pixel optimization setting</param>
        public OffsetColorVariable(TS32 offsetRed, TS32 offsetGreen, TS32 offsetBlue)
        {
            // The three values are stored as given; each one is written out by ToBinaryStream in
            // the order red, green, blue.
            _offsetRed = offsetRed;
            _offsetGreen = offsetGreen;
            _offsetBlue = offsetBlue;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Red pixel setting
        /// </summary>
        public TS32 RedOffset
        {
            get { return _offsetRed; }
            set { _offsetRed = value; }
        }

        /// <summary>
        /// Green pixel setting
        /// </summary>
        public TS32 GreenOffset
        {
            get { return _offsetGreen; }
            set { _offsetGreen = value; }
        }

        /// <summary>
        /// Blue pixel setting
        /// </summary>
        public TS32 BlueOffset
        {
            get { return _offsetBlue; }
            set { _offsetBlue = value; }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Variable ID
        /// </summary>
        public override ushort Variable_Id { get { return VariableIdValue; } }

        /// <summary>
        /// Command category.  For example, Request, Result, ExecuteCommand
        /// </summary>
        public override ushort Category { get { return 1; } }

        /// <summary>
        /// Class identifier for command.  For example, Vision, Application Feature, Enable
        /// </summary>
        public override byte Func_InterfaceId { get { return 27; } }

        /// <summary>
        /// A constant hash keeps equal instances with equal hashes whatever the offsets hold, since
        /// Equals compares them.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only the exact type is compared by value; subclasses and other types fall back to
            // the base comparison.
            if (obj.GetType() != typeof(OffsetColorVariable))
                return base.Equals(obj);
            OffsetColorVariable other = (OffsetColorVariable)obj;
            // The colours are compared in turn and the first mismatch ends the check, so all three
            // must match for true.
            if (!_offsetRed.Equals((object)other._offsetRed))
                return false;
            if (!_offsetGreen.Equals((object)other._offsetGreen))
                return false;
            return _offsetBlue.Equals((object)other._offsetBlue);
        }

        public static bool operator ==(OffsetColorVariable a, OffsetColorVariable b)
        {
            // Casting to object avoids calling this operator again; two nulls are equal, one null
            // is not.
            if ((object)a == null)
                return (object)b == null;
            return a.Equals((object)b);
        }

        public static bool operator !=(OffsetColorVariable a, OffsetColorVariable b)
        {
            return !(a == b);
        }

        /// <summary>
        /// To binary data
        /// </summary>
        /// <param name="writer">Memory stream for command payload sent to instrument</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The payload is three TS32 values back to back in the order red, green, blue, and
                // ParseBinaryStream reads them in that same order; reordering either side would
                // swap colours.
                _offsetRed.ToBinaryStream(writer);
                _offsetGreen.ToBinaryStream(writer);
                _offsetBlue.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parse binary stream
        /// </summary>
        /// <param name="reader">Memory stream for command payload sent from instrument</param>
        /// <param name="count">Total bytes of payload sent from instrument</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The count argument is not used; each UnPack reads one TS32 in the same order the
                // values are written.
                Globals.UnPack(reader, out _offsetRed);
                Globals.UnPack(reader, out _offsetGreen);
                Globals.UnPack(reader, out _offsetBlue);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If reading stops part way, the offsets already read stay replaced, and the
                // status is marked failed before rethrowing.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    } // class
} // namespace
