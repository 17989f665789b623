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
     #region ObservationListVariable.
     /// <summary>
     /// Variable holding a list of step distance observations.
     /// </summary>
     [VariableAttribute]
     internal class ObservationListVariable : Brimeto.Types.Devices.VariableType
     {
             // Public Constants.
             /// <summary>
             /// The variable identifier.
             /// </summary>
             public const ushort TypeId = 5636;
             #region Constructors.
             /// <summary>
             /// This single array is the whole payload; it is both compared and written, so its
             /// element layout fixes the wire format.
             /// </summary>
             private TArray<StepDistanceValue> observationArray;
             /// <summary>
             /// Variable holding a list of step distance observations.
             /// </summary>
             public ObservationListVariable()
             {
                     // The default is an empty array rather than null, so a new instance can be
                     // compared and written without a null check.
                     this.observationArray = new TArray<StepDistanceValue>();
             }
             /// <summary>
             /// Variable holding a list of step distance observations.
             /// </summary>
             /// <param name="observations">Observation list.</param>
             public ObservationListVariable(TArray<StepDistanceValue> observations)
             {
                     // The array reference is stored as given, so the caller and this instance
                     // share the same array.
                     this.observationArray = observations;
             }
             #endregion
             #region Public Properties.
             /// <summary>
             /// Observation list.
             /// </summary>
             public StepDistanceValue[] Observations
             {
                     // These conversions rely on TArray's cast operators in both directions;
                     // whether they copy depends on that type.
                     get { return (StepDistanceValue[])this.observationArray; }
                     set { this.observationArray = (TArray<StepDistanceValue>)value; }
             }
             /// <summary>
             /// The variable ID.
             /// </summary>
             public override ushort Variable_Id { get { return 5636; } }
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
                     // A constant hash stays consistent with Equals, since equal lists always
                     // share it, but it gives no spread in hashed collections.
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
                     // Only an exact ObservationListVariable is compared by content; any other
                     // type falls back to the base comparison.
                     if (obj.GetType() != typeof(ObservationListVariable))
                     {
                             return base.Equals(obj);
                     }
                     ObservationListVariable rhs = (ObservationListVariable)obj;
                     // Equality rests wholly on TArray.Equals, so whether element order and length
                     // count is decided by that type.
                     if (!this.observationArray.Equals(rhs.observationArray)) return false;
                     return true;
             }
             /// <summary>
             /// Equals operator.
             /// </summary>
             /// <param name="a">a.</param>
             /// <param name="b">b.</param>
             /// <returns>Returns true if all properties of the first argument match those of the second; else returns false.</returns>
             public static bool operator ==(ObservationListVariable a, ObservationListVariable b)
             {
                     // Two nulls are equal, and a null left side returns without calling Equals.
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
             public static bool operator !=(ObservationListVariable a, ObservationListVariable b)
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
                             // The array writes itself, so any count or length prefix is whatever
                             // TArray emits; ParseBinaryStream reads it back the same way.
                             this.observationArray.ToBinaryStream(writer);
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
                             // The count argument is ignored; the array's own encoding decides how
                             // many observations are read.
                             Globals.UnPack<TArray<StepDistanceValue>>(reader, out this.observationArray);
                             this.Parsed = ParsedStatus.Complete;
                     }
                     catch (Exception)
                     {
                             // Aborted is set before rethrowing so a failed parse stays visible on
                             // the instance.
                             this.Parsed = ParsedStatus.Failed;
                             throw;
                     }
             }
             #endregion Protected Methods.
     }
     #endregion ObservationListVariable.
}

#pragma warning restore 1591
