/*
 * Holds a DevicePowerState, a RequestStatus and a GenericError as a DeviceValueType that can be
 * written to a binary stream and read back from one. The two enum fields go through
 * CalrivoSerializeRoot's WriteEnum and ReadEnum, while GenericError serializes itself.
 * ParseBinaryStream reads the fields back in the same order that ToBinaryStream writes them.
 * Parsing reports Complete or Failed through Parsed. Equality compares all three fields, and the
 * == and != operators handle nulls first and then call Equals.
 */
using System.Xml.Serialization;
using Brimeto.Types.Devices;
using System;

namespace Brimeto.Core.SupervisorDiagnostic
{
    // **** THIS PART OF THE CODE WAS AUTOMATICALLY GENERATED AND DO NOT REQUIRES TO BE MODIFIED IN ANY WAY **** //
    #region CODE_GENERATED_REGION
    /// <summary>
    /// Data helper class. (SupervisorDiagnostic.StateTransitionResult)
    /// </summary>
    [Brimeto.Types.Data]
    internal class StateTransitionResult : Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// 0xFE03 is 65027 in decimal, the value Type_Id returns; the two must stay equal.
        /// </summary>
        public const System.UInt16 TypeId = 0xFE03;
        /// <summary>
        /// Defaults are DevicePowerState.None, RequestStatus.Ok and a new GenericError, so a fresh
        /// instance has a value in every field and can be written or compared at once.
        /// </summary>
        public StateTransitionResult()
        {
            this._StateId = Brimeto.Core.XnpInternal.DevicePowerState.None;
            this._RequestStatus = Brimeto.Core.XnpProtocol.RequestStatus.Ok;
            this._GenericError = new Brimeto.Core.XnpProtocol.GenericError();
        }
        
        /// <summary>
        /// Takes the three values as given, with no checks; a null genericError leaves that field
        /// null.
        /// </summary>
        public StateTransitionResult(Brimeto.Core.XnpInternal.DevicePowerState stateId, Brimeto.Core.XnpProtocol.RequestStatus requestStatus, Brimeto.Core.XnpProtocol.GenericError genericError)
        {
            this._StateId = stateId;
            this._RequestStatus = requestStatus;
            this._GenericError = genericError;
        }
        
        private Brimeto.Core.XnpInternal.DevicePowerState _StateId;
        
        private Brimeto.Core.XnpProtocol.RequestStatus _RequestStatus;
        
        private Brimeto.Core.XnpProtocol.GenericError _GenericError;
        
        public Brimeto.Core.XnpInternal.DevicePowerState StateId
        {
            get 
            {
                return this._StateId;
            }
            set
            {
                this._StateId = value;
            }
        }
        
        public Brimeto.Core.XnpProtocol.RequestStatus RequestStatus
        {
            get 
            {
                return this._RequestStatus;
            }
            set
            {
                this._RequestStatus = value;
            }
        }
        
        public Brimeto.Core.XnpProtocol.GenericError GenericError
        {
            get 
            {
                return this._GenericError;
            }
            set
            {
                this._GenericError = value;
            }
        }
        
        public override System.UInt16 Type_Id
        {
            get
            {
                return 65027;
            }
        }
        
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Returns false for null and uses the base comparison for other runtime types, subclasses
        /// included. Otherwise it is true only when StateId, RequestStatus and GenericError all
        /// match, checked in that order. The enums compare by value, and the GenericError check
        /// rests on that type's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj == null))
            {
                return false;
            }
            if ((obj.GetType() != typeof(StateTransitionResult)))
            {
                return base.Equals(obj);
            }
            StateTransitionResult value = ((StateTransitionResult)(obj));
            if (this.StateId.Equals(value.StateId))
            {
                if (this.RequestStatus.Equals(value.RequestStatus))
                {
                    if (this.GenericError.Equals(value.GenericError))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Two nulls are equal, and a null left side against a non-null right side is unequal.
        /// Every other case is decided by Equals, which returns false for a null right side.
        /// </summary>
        public static bool operator ==(StateTransitionResult a, StateTransitionResult b)
        {
            if (((object)(a) == null))
            {
                if (((object)(b) == null))
                {
                    return true;
                }
            }
            if (((object)(a) == null))
            {
                return false;
            }
            return a.Equals(b);
        }
        
        public static bool operator !=(StateTransitionResult a, StateTransitionResult b)
        {
            return (!(a == b));
        }
        
        /// <summary>
        /// This field order is the stream layout: StateId, then RequestStatus, then GenericError.
        /// ParseBinaryStream reads back in the same order, so reordering one side without the other
        /// would misread every field after the change. The enums are written through WriteEnum
        /// because they have no ToBinaryStream of their own.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<Brimeto.Core.XnpInternal.DevicePowerState>(this._StateId, writer);
                CalrivoSerializeRoot.WriteEnum<Brimeto.Core.XnpProtocol.RequestStatus>(this._RequestStatus, writer);
                this.GenericError.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Overwrites the fields in stream order and sets Parsed to Complete only after all three
        /// reads succeed. On any exception Parsed becomes Failed and the exception is rethrown.
        /// Fields read before the failure keep their new values, so the instance can be left partly
        /// updated.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, System.Int32 count)
        {
            try
            {
                this._StateId = ((Brimeto.Core.XnpInternal.DevicePowerState)(CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpInternal.DevicePowerState>(reader)));
                this._RequestStatus = ((Brimeto.Core.XnpProtocol.RequestStatus)(CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpProtocol.RequestStatus>(reader)));
                // UnPack assigns through an out parameter, so it replaces the field's value
                // instead of filling in the existing GenericError.
                Brimeto.Types.Globals.UnPack(reader, out this._GenericError);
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
