using System;
using System.Linq;
using Brimeto.Types;
using System.CodeDom;
using System.IO;

#pragma warning disable 108,114

namespace DeviceMessages
{
     // ReSharper disable MemberCanBeInternal
     // ReSharper disable InconsistentNaming
     // ReSharper disable ArrangeThisQualifier
     // ReSharper disable VirtualMemberCallInConstructor
     // ReSharper disable NonConstFieldWithReadonlyAttribute
     #region PassbyStepsVariable.
     /// <summary>
     /// Variable holding the number of pass-by steps.
     /// </summary>
     [VariableAttribute]
     internal class PassbyStepsVariable : Brimeto.Types.Devices.VariableType
     {
             /// <summary>
             /// This single signed 16-bit count is the whole payload, so it spans -32768 to 32767
             /// on the wire.
             /// </summary>
             private TS16 m_r_steps;
             // Public Constants.
             /// <summary>
             /// The variable identifier.
             /// </summary>
             public const ushort TypeId = 5638;
             #region Constructors.
             /// <summary>
             /// Variable holding the number of pass-by steps.
             /// </summary>
             public PassbyStepsVariable()
             {
                     // The default count is an explicit zero rather than an unset value.
                     this.m_r_steps = new TS16(0);
             }
             /// <summary>
             /// Variable holding the number of pass-by steps.
             /// </summary>
             /// <param name="passbySteps">Pass-by steps.</param>
             public PassbyStepsVariable(TS16 passbySteps)
             {
                     // The count is stored as given, with no range check.
                     this.m_r_steps = passbySteps;
             }
             #endregion
             #region Public Properties.
             /// <summary>
             /// Pass-by steps.
             /// </summary>
             public TS16 PassbySteps
             {
                     get { return this.m_r_steps; }
                     set { this.m_r_steps = value; }
             }
             /// <summary>
             /// The variable ID.
             /// </summary>
             public override ushort Variable_Id { get { return 5638; } }
             /// <summary>
             /// The category of the variable (eg. Sensor, Coordinate, event, property etc).
             /// </summary>
             public override ushort Category { get { return 2; } }
             /// <summary>
             /// The ID of the interface function to which this Variable belongs.
             /// </summary>
             public override byte Func_InterfaceId { get { return 22; } }
             #endregion Public Properties.
             #region Public Methods.
             /// <summary>
             /// Returns the hash code of this object.
             /// </summary>
             /// <returns>Always zero.</returns>
             public override int GetHashCode()
             {
                     // A constant hash keeps equal instances hashing alike, as Equals requires,
                     // but puts them all in one hash bucket.
                     return 0;
             }
             /// <summary>
             /// This method is used to compare the contents of another object of the same type with the contents of this object.
             /// </summary>
             /// <param name="obj">Object to compare to.</param>
             /// <returns>True if all the properties in this object match those in parameter object; else false.</returns>
             public override bool Equals(object obj)
             {
                     if (obj == null)
                     {
                             return false;
                     }
                     // The exact runtime type must match, so a subclass defers to the base
                     // comparison.
                     if (obj.GetType() != typeof(PassbyStepsVariable))
                     {
                             return base.Equals(obj);
                     }
                     PassbyStepsVariable rhs = (PassbyStepsVariable)obj;
                     if (!this.m_r_steps.Equals(rhs.m_r_steps)) return false;
                     return true;
             }
             /// <summary>
             /// Equals operator.
             /// </summary>
             /// <param name="a">a.</param>
             /// <param name="b">b.</param>
             /// <returns>Returns true if all properties of the first argument match those of the second; else returns false.</returns>
             public static bool operator ==(PassbyStepsVariable a, PassbyStepsVariable b)
             {
                     // Two null references are equal; a null left side never reaches Equals.
                     if (ReferenceEquals(a, null))
                     {
                             return ReferenceEquals(b, null);
                     }
                     return a.Equals(b);
             }
             /// <summary>
             /// Not equals operator.
             /// </summary>
             /// <param name="a">a.</param>
             /// <param name="b">b.</param>
             /// <returns>Returns true if any of the properties of the first argument differ from their counterparts in the second; else returns false.</returns>
             public static bool operator !=(PassbyStepsVariable a, PassbyStepsVariable b)
             {
                     return !(a == b);
             }
             #endregion Public Methods.
             #region Protected Methods.
             /// <summary>
             /// Call this method to serialize this variable to a binary writer stream.
             /// </summary>
             /// <param name="writer">Serialized writer to which to serialize this object to.</param>
             public override void ToBinaryStream(BinaryWriter writer)
             {
                     try
                     {
                             // Only the step count is written, so the message body is exactly one
                             // TS16.
                             this.m_r_steps.ToBinaryStream(writer);
                     }
                     catch (Exception)
                     {
                             throw;
                     }
             }
             /// <summary>
             /// Call this method to parse a binary stream to this object.
             /// </summary>
             /// <param name="reader">Serialized stream of values that hold the values of properties in this object.</param>
             /// <param name="count">Unused.</param>
             public override void ParseBinaryStream(BinaryReader reader, int count)
             {
                     try
                     {
                             // The count argument is ignored; exactly one TS16 is read.
                             Globals.UnPack<TS16>(reader, out this.m_r_steps);
                             this.Parsed = ParsedStatus.Complete;
                     }
                     catch (Exception)
                     {
                             // Aborted is recorded before rethrowing so callers that catch the
                             // exception can still see the failure.
                             this.Parsed = ParsedStatus.Failed;
                             throw;
                     }
             }
             #endregion Protected Methods.
     }
     #endregion PassbyStepsVariable.
}

#pragma warning restore 1591
