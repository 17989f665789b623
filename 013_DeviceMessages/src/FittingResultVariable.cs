using System;
using System.Linq;
using Brimeto.Types;
using System.CodeDom;

#pragma warning disable 108,114

namespace DeviceMessages
{
     // ReSharper disable MemberCanBeInternal
     // ReSharper disable InconsistentNaming
     // ReSharper disable ArrangeThisQualifier
     // ReSharper disable VirtualMemberCallInConstructor
     // ReSharper disable NonConstFieldWithReadonlyAttribute
     #region FittingResultVariable.
     /// <summary>
     /// Variable holding four fitted values and the fitting error.
     /// </summary>
     [VariableAttribute]
     internal class FittingResultVariable : Brimeto.Types.Devices.VariableType
     {
             /// <summary>
             /// These five fields are compared in declaration order by Equals.
             /// </summary>
             private TD64 m_P_r_ac;
             private TD64 m_xc_c;
             private TD64 m_yc_c;
             private TD64 m_xc_c_f;
             private TD64 m_fittingError;
             // Public Constants.
             /// <summary>
             /// The variable identifier.
             /// </summary>
             public const ushort TypeId = 5637;
             #region Constructors.
             /// <summary>
             /// Variable holding four fitted values and the fitting error.
             /// </summary>
             public FittingResultVariable()
             {
                     // Every value starts as a default TD64 so a new instance can be compared at
                     // once.
                     this.m_P_r_ac = new TD64();
                     this.m_xc_c = new TD64();
                     this.m_yc_c = new TD64();
                     this.m_xc_c_f = new TD64();
                     this.m_fittingError = new TD64();
             }
             /// <summary>
             /// Variable holding four fitted values and the fitting error.
             /// </summary>
             /// <param name="P_r_ac">First value.</param>
             /// <param name="xc_c">Second value.</param>
             /// <param name="yc_c">Third value.</param>
             /// <param name="xc_c_f">Fourth value.</param>
             /// <param name="fittingError">FittingError.</param>
             public FittingResultVariable(TD64 P_r_ac, TD64 xc_c, TD64 yc_c, TD64 xc_c_f, TD64 fittingError)
             {
                     // The five values are stored as given, with no null check, and are compared
                     // as they stand.
                     this.m_P_r_ac = P_r_ac;
                     this.m_xc_c = xc_c;
                     this.m_yc_c = yc_c;
                     this.m_xc_c_f = xc_c_f;
                     this.m_fittingError = fittingError;
             }
             #endregion
             #region Public Properties.
             /// <summary>
             /// First value.
             /// </summary>
             public TD64 FirstValue
             {
                     // FirstValue through FourthValue map in order onto the four fitted fields,
                     // and FittingError maps onto the fifth.
                     get { return this.m_P_r_ac; }
                     set { this.m_P_r_ac = value; }
             }
             /// <summary>
             /// Second value.
             /// </summary>
             public TD64 SecondValue
             {
                     get { return this.m_xc_c; }
                     set { this.m_xc_c = value; }
             }
             /// <summary>
             /// Third value.
             /// </summary>
             public TD64 ThirdValue
             {
                     get { return this.m_yc_c; }
                     set { this.m_yc_c = value; }
             }
             /// <summary>
             /// Fourth value.
             /// </summary>
             public TD64 FourthValue
             {
                     get { return this.m_xc_c_f; }
                     set { this.m_xc_c_f = value; }
             }
             /// <summary>
             /// Fitting error.
             /// </summary>
             public TD64 FittingError
             {
                     get { return this.m_fittingError; }
                     set { this.m_fittingError = value; }
             }
             /// <summary>
             /// The variable ID.
             /// </summary>
             public override ushort Variable_Id { get { return 5637; } }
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
                     // Returning zero keeps equal instances' hashes equal, so it stays consistent
                     // with Equals, but every instance shares one hash bucket.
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
                     // A subclass or any other type is never compared value by value here; the
                     // base comparison decides instead.
                     if (obj.GetType() != typeof(FittingResultVariable))
                     {
                             return base.Equals(obj);
                     }
                     FittingResultVariable rhs = (FittingResultVariable)obj;
                     // The fitting error takes part in equality, so two results with the same
                     // fitted values but different errors are not equal.
                     if (!this.m_P_r_ac.Equals(rhs.m_P_r_ac)) return false;
                     if (!this.m_xc_c.Equals(rhs.m_xc_c)) return false;
                     if (!this.m_yc_c.Equals(rhs.m_yc_c)) return false;
                     if (!this.m_xc_c_f.Equals(rhs.m_xc_c_f)) return false;
                     if (!this.m_fittingError.Equals(rhs.m_fittingError)) return false;
                     return true;
             }
             /// <summary>
             /// Equals operator.
             /// </summary>
             /// <param name="a">a.</param>
             /// <param name="b">b.</param>
             /// <returns>Returns true if all properties of the first argument match those of the second; else returns false.</returns>
             public static bool operator ==(FittingResultVariable a, FittingResultVariable b)
             {
                     // A null left side returns without calling Equals; two nulls compare equal.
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
             public static bool operator !=(FittingResultVariable a, FittingResultVariable b)
             {
                     // Always the exact negation of ==, so both operators share one null rule.
                     return !(a == b);
             }
             #endregion Public Methods.
     }
     #endregion FittingResultVariable.
}

#pragma warning restore 1591
