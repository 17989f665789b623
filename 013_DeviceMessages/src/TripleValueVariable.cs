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
     #region TripleValueVariable.
     /// <summary>
     /// Variable holding three double values.
     /// </summary>
     [VariableAttribute]
     internal class TripleValueVariable : Brimeto.Types.Devices.VariableType
     {
             /// <summary>
             /// Field order here matches the order ToBinaryStream writes and ParseBinaryStream
             /// reads, so reordering fields or those calls changes the wire layout.
             /// </summary>
             private TD64 m_c_x_ac;
             private TD64 m_c_y_ac;
             private TD64 m_i_ac_r;
             // Public Constants.
             /// <summary>
             /// The variable identifier.
             /// </summary>
             public const ushort TypeId = 5635;
             #region Constructors.
             /// <summary>
             /// Variable holding three double values.
             /// </summary>
             public TripleValueVariable()
             {
                     // Each reading starts as a fresh default TD64, so a new instance can be
                     // compared or written before any value is set.
                     this.m_c_x_ac = new TD64();
                     this.m_c_y_ac = new TD64();
                     this.m_i_ac_r = new TD64();
             }
             /// <summary>
             /// Variable holding three double values.
             /// </summary>
             /// <param name="c_x_ac">Primary value.</param>
             /// <param name="c_y_ac">Secondary value.</param>
             /// <param name="i_ac_r">Tertiary value.</param>
             public TripleValueVariable(TD64 c_x_ac, TD64 c_y_ac, TD64 i_ac_r)
             {
                     // The arguments are stored as given, with no null check, and are later
                     // written and compared as they stand.
                     this.m_c_x_ac = c_x_ac;
                     this.m_c_y_ac = c_y_ac;
                     this.m_i_ac_r = i_ac_r;
             }
             #endregion
             #region Public Properties.
             /// <summary>
             /// Primary value.
             /// </summary>
             public TD64 Primary
             {
                     get { return this.m_c_x_ac; }
                     set { this.m_c_x_ac = value; }
             }
             /// <summary>
             /// Secondary value.
             /// </summary>
             public TD64 Secondary
             {
                     get { return this.m_c_y_ac; }
                     set { this.m_c_y_ac = value; }
             }
             /// <summary>
             /// Tertiary value.
             /// </summary>
             public TD64 Tertiary
             {
                     get { return this.m_i_ac_r; }
                     set { this.m_i_ac_r = value; }
             }
             /// <summary>
             /// The variable ID.
             /// </summary>
             public override ushort Variable_Id { get { return 5635; } }
             /// <summary>
             /// The category of the variable (eg. Sensor, Coordinate, event, property etc).
             /// </summary>
             public override ushort Category { get { return 1; } }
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
                     // but every instance lands in the same hash bucket.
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
                     // The exact runtime type must match, so a subclass instance is never equal by
                     // value and is handed to the base comparison instead.
                     if (obj.GetType() != typeof(TripleValueVariable))
                     {
                             return base.Equals(obj);
                     }
                     TripleValueVariable rhs = (TripleValueVariable)obj;
                     // The readings are compared in field order and the first mismatch returns
                     // false at once.
                     if (!this.m_c_x_ac.Equals(rhs.m_c_x_ac)) return false;
                     if (!this.m_c_y_ac.Equals(rhs.m_c_y_ac)) return false;
                     if (!this.m_i_ac_r.Equals(rhs.m_i_ac_r)) return false;
                     return true;
             }
             /// <summary>
             /// Equals operator.
             /// </summary>
             /// <param name="a">a.</param>
             /// <param name="b">b.</param>
             /// <returns>Returns true if all properties of the first argument match those of the second; else returns false.</returns>
             public static bool operator ==(TripleValueVariable a, TripleValueVariable b)
             {
                     // Two null references are equal, and a null left side never reaches Equals,
                     // so it cannot throw here.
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
             public static bool operator !=(TripleValueVariable a, TripleValueVariable b)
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
                             // Primary, Secondary and Tertiary go out in this order;
                             // ParseBinaryStream must read them back in the same order.
                             this.m_c_x_ac.ToBinaryStream(writer);
                             this.m_c_y_ac.ToBinaryStream(writer);
                             this.m_i_ac_r.ToBinaryStream(writer);
                     }
                     catch (Exception)
                     {
                             // The rethrow keeps the original stack trace, but any readings
                             // already written stay in the writer.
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
                             // Each field is overwritten as it is read, so a failure on a later
                             // reading leaves earlier fields holding new values.
                             Globals.UnPack<TD64>(reader, out this.m_c_x_ac);
                             Globals.UnPack<TD64>(reader, out this.m_c_y_ac);
                             Globals.UnPack<TD64>(reader, out this.m_i_ac_r);
                             // Parsed is set to Succeeded only after all three readings have been
                             // read.
                             this.Parsed = ParsedStatus.Complete;
                     }
                     catch (Exception)
                     {
                             // Aborted is recorded before the rethrow so the failed state is
                             // visible even if a caller catches the exception.
                             this.Parsed = ParsedStatus.Failed;
                             throw;
                     }
             }
             #endregion Protected Methods.
     }
     #endregion TripleValueVariable.
}

#pragma warning restore 1591
