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
     #region FaceOffsetVariable.
     /// <summary>
     /// Variable holding the offsets of both faces.
     /// </summary>
     [VariableAttribute]
     internal class FaceOffsetVariable : Brimeto.Types.Devices.VariableType
     {
             /// <summary>
             /// Face 1 is written and read before face 2; swapping these fields or the stream calls
             /// swaps the faces on the wire.
             /// </summary>
             private TD64 r_offset_1;
             private TD64 r_offset_2;
             // Public Constants.
             /// <summary>
             /// The variable identifier.
             /// </summary>
             public const ushort TypeId = 5639;
             #region Constructors.
             /// <summary>
             /// Variable holding the offsets of both faces.
             /// </summary>
             public FaceOffsetVariable()
             {
                     // Both offsets default to an explicit zero, so an unset instance writes two
                     // zero offsets.
                     this.r_offset_1 = new TD64(0);
                     this.r_offset_2 = new TD64(0);
             }
             /// <summary>
             /// Variable holding the offsets of both faces.
             /// </summary>
             /// <param name="offsetFace1">Offset of face 1.</param>
             /// <param name="offsetFace2">Offset of face 2.</param>
             public FaceOffsetVariable(TD64 offsetFace1, TD64 offsetFace2)
             {
                     // The offsets are stored as given, face 1 first, with no check.
                     this.r_offset_1 = offsetFace1;
                     this.r_offset_2 = offsetFace2;
             }
             #endregion
             #region Public Properties.
             /// <summary>
             /// Offset of face 1.
             /// </summary>
             public TD64 FirstOffset
             {
                     get { return this.r_offset_1; }
                     set { this.r_offset_1 = value; }
             }
             /// <summary>
             /// Offset of face 2.
             /// </summary>
             public TD64 SecondOffset
             {
                     get { return this.r_offset_2; }
                     set { this.r_offset_2 = value; }
             }
             /// <summary>
             /// The variable ID.
             /// </summary>
             public override ushort Variable_Id { get { return 5639; } }
             /// <summary>
             /// The category of the variable (eg. Sensor, Coordinate, event, property etc).
             /// </summary>
             public override ushort Category { get { return 8; } }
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
                     // Returning zero keeps equal instances' hashes equal, but every instance
                     // shares one bucket in hashed collections.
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
                     // An exact type match is required, so a subclass is handed to the base
                     // comparison rather than compared by offsets.
                     if (obj.GetType() != typeof(FaceOffsetVariable))
                     {
                             return base.Equals(obj);
                     }
                     FaceOffsetVariable rhs = (FaceOffsetVariable)obj;
                     // Offsets are compared per face, so swapped offsets are not equal.
                     if (!this.r_offset_1.Equals(rhs.r_offset_1)) return false;
                     if (!this.r_offset_2.Equals(rhs.r_offset_2)) return false;
                     return true;
             }
             /// <summary>
             /// Equals operator.
             /// </summary>
             /// <param name="a">a.</param>
             /// <param name="b">b.</param>
             /// <returns>Returns true if all properties of the first argument match those of the second; else returns false.</returns>
             public static bool operator ==(FaceOffsetVariable a, FaceOffsetVariable b)
             {
                     // Two nulls are equal; a null left side returns without calling Equals.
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
             public static bool operator !=(FaceOffsetVariable a, FaceOffsetVariable b)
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
                             // Face 1 goes out before face 2; ParseBinaryStream reads them back in
                             // the same order.
                             this.r_offset_1.ToBinaryStream(writer);
                             this.r_offset_2.ToBinaryStream(writer);
                     }
                     catch (Exception)
                     {
                             // The rethrow keeps the stack trace, but if face 2 fails, face 1 has
                             // already been written to the writer.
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
                             // The count argument is ignored; exactly two TD64 values are read, in
                             // face order.
                             Globals.UnPack<TD64>(reader, out this.r_offset_1);
                             Globals.UnPack<TD64>(reader, out this.r_offset_2);
                             this.Parsed = ParsedStatus.Complete;
                     }
                     catch (Exception)
                     {
                             // If face 2 fails, face 1 keeps its newly read value while Parsed is
                             // marked Aborted.
                             this.Parsed = ParsedStatus.Failed;
                             throw;
                     }
             }
             #endregion Protected Methods.
     }
     #endregion FaceOffsetVariable.
}

#pragma warning restore 1591
