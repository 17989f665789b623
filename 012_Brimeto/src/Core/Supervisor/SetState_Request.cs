/*
 * Defines the SetState request, which sends two StateId values: the target state and the expected
 * state. ToBinaryStream writes the target first and the expected state second, and
 * ParseBinaryStream reads them in the same order, so swapping either pair of lines would exchange
 * the two values on the wire. Its default timeout of 52 is the longest of the calls here, and
 * SetState_Response reports the same Id 17 and timeout.
 */
#region TUsing
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
#endregion


namespace Brimeto.Core.Supervisor
{
#region TRequest
    [Request]
    internal class SetState_Request : DeviceRequest<SetState_Request>
    {
        #region TMembers
            private StateId                                      targetState;
            private StateId                                      expectedState;

            public const byte Id = (byte)17;

        #endregion TMembers

        #region TConstructors
            public SetState_Request()
            {
                // Both states start as StateId.None, so a request sent without setting them
                // carries None twice.
                targetState = StateId.None;
                expectedState = StateId.None;
            }

            public SetState_Request(StateId targetState, StateId expectedState)
            {
                this.targetState = targetState;
                this.expectedState = expectedState;
            }

        #endregion TConstructors

        #region TProperties
            /// <summary>
            /// TargetState and ExpectedState pass straight through to the fields that
            /// ToBinaryStream writes.
            /// </summary>
            public StateId TargetState
            {
                get { return targetState; }
                set { targetState = value; }
            }

            public StateId ExpectedState
            {
                get { return expectedState; }
                set { expectedState = value; }
            }

            [DefaultValue(false)]
            public override bool IsInternal
            {
                get { return false; }
            }

            public override byte Func_Id
            {
                get { return SetState_Request.Id; }
            }

            public override string Func_Name
            {
                get { return "SetState"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                get { return (TU16)52;  }
            }

        #endregion TProperties

        #region TFuncs
            public override void ToBinaryStream(BinaryWriter writer)
            {
                try
                {
                    // The target goes first; ParseBinaryStream reads the first enum back as
                    // targetState.
                    CalrivoSerializeRoot.WriteEnum<StateId>(targetState, writer);
                    CalrivoSerializeRoot.WriteEnum<StateId>(expectedState, writer);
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
                    // Each enum read returns a value that is cast back to StateId; if the second
                    // read throws, targetState already holds its new value and Parsed ends as
                    // Failed.
                    targetState = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
                    expectedState = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
                    Parsed = ParsedStatus.Complete;
                }
                catch (Exception)
                {
                    Parsed = ParsedStatus.Failed;
                    throw;
                }
            }
        #endregion TFuncs
    }
#endregion TRequest
}
