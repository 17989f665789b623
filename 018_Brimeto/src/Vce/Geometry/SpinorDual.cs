/*
 * Models three-dimensional geometric-algebra values. SpinorDual3D pairs a vector part (f, g, h)
 * with a trivector, and Vector3D is a mutable struct with dot, cross, scaling and direction
 * helpers. Both implement IVector3D, so the static Vector3D helpers InnerProduct, OuterProduct,
 * GetMagnitude, GetDirection and Equals accept either type, as well as the other types passed to
 * them here. The & operators build mixed products: two vectors give a Spinor3D, while a vector
 * with a BiVector3D or Spinor3D, or a SpinorDual3D with a Spinor3D, gives a SpinorDual3D whose
 * trivector includes an InnerProduct. Equality for both types goes through DoubleComparer rather
 * than exact comparison.
 */
using System;
using Brimeto.Geodetic.Math;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// The duals of a Spinor.
    /// Example, Spinor~ * SpinorDual* = Spinor~ * Spinor3D
    /// Example, SpinorDual~ * Spinor* = SpinorDual~ * Spinor3D
    /// Example, BiVector~ * Spinor* = BiVector~ * Spinor3D
    /// </summary>
    public class SpinorDual3D : IVector3D
    {
        /// <summary>
        /// Public, writable vector part; X, Y and Z read these fields, so the static helpers see
        /// any change made here.
        /// </summary>
        public double f;
        public double g;
        public double h;
        /// <summary>
        /// Trivector part, outside the IVector3D members; Equals compares it in a separate step.
        /// </summary>
        public double triVector;

        public SpinorDual3D(double f, double g, double h, double triVector)
        {
            this.f = f;
            this.g = g;
            this.h = h;
            this.triVector = triVector;
        }

        /// <summary>
        /// Takes the vector part from the first three entries of values; a shorter array throws
        /// IndexOutOfRangeException and later entries are ignored.
        /// </summary>
        public SpinorDual3D(double[] values, double triVector)
            : this(values[0], values[1], values[2], triVector)
        { }

        #region IVector3D Members

        /// <summary>Direct read access for the Tri-Vector coordinate.</summary>
        public double TriVector { get { return this.triVector; } }

        /// <summary>Direct read access for the Vector.</summary>
        public Vector3D Vector { get { return new Vector3D(f, g, h); } }

        public double X { get { return this.f; } }
        public double Y { get { return this.g; } }
        public double Z { get { return this.h; } }

        #endregion

        public override bool Equals(object comparison)
        {
            SpinorDual3D comparand = comparison as SpinorDual3D;

            if (comparand == null)
                return false;

            // This is the static IVector3D overload, so only f, g and h are compared at this step.
            if (!Vector3D.Equals(this, comparand))
                return false;

            // Tri-Vector is in a different domain
            if (!DoubleComparer.Equals(this.triVector, comparand.triVector,
                DoubleComparer.SignificantDigits._13, 1e-12))
                return false;

            return true;
        }

        public override int GetHashCode() { return base.GetHashCode() + this.f.GetHashCode() + this.g.GetHashCode() + this.h.GetHashCode() + this.triVector.GetHashCode(); }

        public static SpinorDual3D operator &(SpinorDual3D lhs, Spinor3D rhs)
        {
            // Each vector component is lhs scaled by the spinor scalar, minus the trivector times
            // the spinor's matching component, plus the matching OuterProduct entry; the new
            // trivector is the trivector times the scalar plus the inner product. OuterProduct is
            // recomputed for each component and yields the same array each time.
            SpinorDual3D product = new SpinorDual3D(lhs.f * rhs.Scalar - lhs.TriVector * rhs.f + Vector3D.OuterProduct(lhs, rhs)[0],
                                                    lhs.g * rhs.Scalar - lhs.TriVector * rhs.g + Vector3D.OuterProduct(lhs, rhs)[1],
                                                    lhs.h * rhs.Scalar - lhs.TriVector * rhs.h + Vector3D.OuterProduct(lhs, rhs)[2],
                                                    lhs.TriVector * rhs.Scalar + Vector3D.InnerProduct(lhs, rhs));
            return product;
        }

        public override string ToString() { return string.Format("{0}, TriVector:{1}", this.Vector, this.TriVector); }
    }

    /// <summary>
    /// A structure to represent a 3D vector.
    /// </summary>
    public partial struct Vector3D : IVector3D
    {
        #region Fields

        public double f;
        public double g;
        public double h;

        #endregion

        public static Vector3D CrossProduct(ref Vector3D vector1, ref Vector3D vector2)
        {
            return new Vector3D((vector1.g * vector2.h) - (vector1.h * vector2.g),
                (vector1.h * vector2.f) - (vector1.f * vector2.h),
                (vector1.f * vector2.g) - (vector1.g * vector2.f));
        }

        public static double DotProduct(ref Vector3D vector1, ref Vector3D vector2)
        {
            return ((vector1.f * vector2.f) + (vector1.g * vector2.g)) + (vector1.h * vector2.h);
        }

        /// <summary>
        /// True only when none of f, g and h is NaN; operator * uses it to choose between a full
        /// and a planar dot product.
        /// </summary>
        public bool Is3D
        {
            get { return !double.IsNaN(this.f) && !double.IsNaN(this.g) && !double.IsNaN(this.h); }
        }


        /// <summary>Returns the Vector. This is a copy only. See the Vector class.</summary>
        public Vector Vector { get { return new Vector(new[] { this.f, this.g, this.h }); } }

        public static Vector3D operator -(Vector3D vector)
        { return new Vector3D(-vector.f, -vector.g, -vector.h); }

        public static Vector3D operator -(Vector3D lhs, Vector3D rhs)
        { return new Vector3D(lhs.f - rhs.f, lhs.g - rhs.g, lhs.h - rhs.h); }

        public static Vector3D operator +(Vector3D lhs, Vector3D rhs)
        { return new Vector3D(lhs.f + rhs.f, lhs.g + rhs.g, lhs.h + rhs.h); }

        /// <summary>
        /// If either side has a NaN component, the Z terms are dropped and only f and g are used:
        /// (1,2,NaN) * (3,4,5) gives 1·3 + 2·4 = 11 rather than NaN.
        /// </summary>
        public static double operator *(Vector3D lhs, Vector3D rhs)
        { return lhs.Is3D && rhs.Is3D ? DotProduct(ref lhs, ref rhs) : (lhs.f * rhs.f) + (lhs.g * rhs.g); }

        public static Vector3D operator ^(Vector3D lhs, Vector3D rhs)
        { return CrossProduct(ref lhs, ref rhs); }

        /// <summary>
        /// Calculate the Covariance.
        /// </summary>
        public static Matrix operator %(Vector3D lhs, Vector3D rhs)
        { return lhs.Vector % rhs.Vector; }

        public static Vector3D operator *(double lhs, Vector3D rhs)
        { return new Vector3D(lhs * rhs.f, lhs * rhs.g, lhs * rhs.h); }

        public static Vector3D operator *(Vector3D lhs, double rhs)
        { return new Vector3D(lhs.f * rhs, lhs.g * rhs, lhs.h * rhs); }

        /// <summary>
        /// Multiplies by the reciprocal; a zero scalar gives an infinite reciprocal, so (1,0,-1) /
        /// 0 yields (Infinity, NaN, -Infinity).
        /// </summary>
        public static Vector3D operator /(Vector3D vector, double scalar)
        {
            double inverse = 1d / scalar;
            return new Vector3D(vector.f * inverse, vector.g * inverse, vector.h * inverse);
        }

        public static Spinor3D operator &(Vector3D lhs, Vector3D rhs)
        {
            double scalar = lhs * rhs;
            // OuterProduct(a, b) equals b × a, so passing (rhs, lhs) yields lhs × rhs; for (1,0,0)
            // & (0,1,0) the spinor gets scalar 0 and vector (0,0,1).
            double[] vector = OuterProduct(rhs, lhs);
            return new Spinor3D(scalar, vector);
        }

        public static SpinorDual3D operator &(Vector3D lhs, BiVector3D rhs)
        {
            // With the arguments in this order the vector part is rhs × lhs, with the bivector's
            // components read as X, Y and Z.
            double[] outer = OuterProduct(lhs, rhs); // A v B
            return new SpinorDual3D(outer[0],
                                    outer[1],
                                    outer[2],
                                    InnerProduct(lhs, rhs)); //A * B
        }

        public static SpinorDual3D operator &(Vector3D lhs, Spinor3D rhs)
        {
            // Spinor, SpinDual
            double[] outer = OuterProduct(lhs, rhs);
            // The vector part scales lhs by the spinor scalar and adds OuterProduct(lhs, rhs),
            // that is rhs × lhs over the spinor's X, Y and Z; the trivector is the inner product
            // of the two.
            SpinorDual3D product = new SpinorDual3D(lhs.f * rhs.scalar + outer[0],
                                                    lhs.g * rhs.scalar + outer[1],
                                                    lhs.h * rhs.scalar + outer[2],
                                                    InnerProduct(lhs, rhs));
            return product;
        }

        #region Constructors

        /// <summary>
        /// Needs at least three entries in values; a null array throws NullReferenceException.
        /// </summary>
        public Vector3D(double[] values)
            : this(values[0], values[1], values[2])
        {
        }

        #endregion

        #region IVector3D Members

        public double X { get { return this.f; } }
        public double Y { get { return this.g; } }
        public double Z { get { return this.h; } }

        #endregion

        #region properties

        /// <summary>
        /// Returns if all the ordinates are valid numbers.
        /// </summary>
        public bool IsValid { get { return Valid(this); } }

        public double Magnitude { get { return GetMagnitude(this); } }

        /// <summary>
        /// Unit vector in the same direction; a zero vector or one containing NaN gives three NaNs,
        /// as GetDirection returns them.
        /// </summary>
        public Vector3D Direction { get { return new Vector3D(GetDirection(this)); } }

        /// <summary>
        /// Copies the components unchanged into a BiVector3D; AngleBetween uses it to turn a cross
        /// product into a bivector.
        /// </summary>
        public BiVector3D Dual { get { return new BiVector3D(this.f, this.g, this.h); } }

        #endregion //properties

        #region Equality

        public override bool Equals(object comparison)
        {
            if (comparison is Vector3D)
                return Equals(this, (Vector3D)comparison);
            return false;
        }

        public override int GetHashCode()
        { return base.GetHashCode() + this.f.GetHashCode() + this.g.GetHashCode() + this.h.GetHashCode(); }

        #endregion

        /// <summary>
        /// The Angle between 2 vectors
        /// From this Links:
        /// http://www.euclideanspace.com/maths/algebra/vectors/angleBetween/
        /// </summary>    
        public static BiVector3D AngleBetween(Vector3D fromVec, Vector3D intoVec)
        {
            BiVector3D NullReturn = BiVector3D.Zero;

            Vector3D fromVecDirection = fromVec.Direction;
            Vector3D intoVecDirection = intoVec.Direction;

            // For non-zero inputs both directions have unit length, so the dot product is the
            // cosine and the cross product's magnitude the sine of the angle.
            double dotProduct = fromVecDirection * intoVecDirection;
            Vector3D crossProduct = fromVecDirection ^ intoVecDirection;
            // 2.220446049250313e-16 is the machine epsilon of double; the early return fires only
            // when the vectors already point the same way, where the cross product is zero and
            // carries no axis. Opposite vectors also give a near-zero cross product but pass on,
            // since their dot product is -1.
            if (Math.Abs(crossProduct.Magnitude) < 2.220446049250313e-16
                && Math.Abs(dotProduct - 1.0) < 2.220446049250313e-16)
                return NullReturn;
            // Atan2 with a non-negative first argument gives an angle in [0, π]; for (1,0,0) and
            // (0,1,0) it is π/2 with cross product (0,0,1). A zero-length input makes both
            // directions NaN, so the angle is NaN.
            double angle = Math.Atan2(crossProduct.Magnitude, dotProduct);
            BiVector3D dual = crossProduct.Dual;
            BiVector3D direction = dual.Direction;
            return angle * direction;
        }

        #region Validation

        public override string ToString()
        {
            return string.Format("Vector:{0}, {1}, {2}", this.f, this.g, this.h);
        }

        /// <summary>
        /// Reads the ordinates through IVector3D, so any implementing type can be checked; it
        /// returns false as soon as one is NaN, and infinities count as valid.
        /// </summary>
        public static bool Valid(IVector3D vector)
        {
            // If any ordinate is NaN, then invalid.
            if (double.IsNaN(vector.X))
                return false;
            if (double.IsNaN(vector.Y))
                return false;
            return !double.IsNaN(vector.Z);
        }

        #endregion //Validation

        #region Static methods

        /// <summary>
        /// Compares X, Y and Z one at a time through DoubleComparer with 13 significant digits and
        /// 1e-12, stopping at the first mismatch.
        /// </summary>
        public static bool Equals(IVector3D vec1, IVector3D vec2)
        {
            return DoubleComparer.Equals(vec1.X, vec2.X, DoubleComparer.SignificantDigits._13, 1e-12)
                && DoubleComparer.Equals(vec1.Y, vec2.Y, DoubleComparer.SignificantDigits._13, 1e-12)
                && DoubleComparer.Equals(vec1.Z, vec2.Z, DoubleComparer.SignificantDigits._13, 1e-12);
        }

        /// <summary>
        /// Zero vector, (0,0,0)
        /// </summary> 
        public static Vector3D Zero { get { return new Vector3D(0, 0, 0); } }

        /// <summary>
        /// Invalid vector with element values set to NaN.
        /// </summary> 
        public static Vector3D Invalid { get { return new Vector3D(double.NaN, double.NaN, double.NaN); } }

        #endregion

        public static double InnerProduct(IVector3D vector1, IVector3D vector2)
        {
            return (vector1.X * vector2.X) + (vector1.Y * vector2.Y) + (vector1.Z * vector2.Z);
        }

        /// <summary>
        /// Returns b × a rather than a × b: for a = (1,0,0) and b = (0,1,0) the result is (0,0,-1).
        /// The &amp; operators rely on this order for their signs.
        /// </summary>
        public static double[] OuterProduct(IVector3D vector1, IVector3D vector2)
        {
            return new[] { (vector1.Z * vector2.Y - vector1.Y * vector2.Z),
                           (vector1.X * vector2.Z - vector1.Z * vector2.X),
                           (vector1.Y * vector2.X - vector1.X * vector2.Y)};
        }

        public static double GetMagnitude(IVector3D vector)
        {
            return Math.Sqrt(Vector3D.InnerProduct(vector, vector));
        }

        /// <summary>
        /// Scales by the reciprocal of the magnitude, so (3,0,4) has magnitude 5 and gives (0.6, 0,
        /// 0.8).
        /// </summary>
        public static double[] GetDirection(IVector3D vector)
        {
            double magnitude = Vector3D.GetMagnitude(vector);
            double inverse;
            // A NaN magnitude, which any NaN ordinate produces, leaves inverse NaN and makes all
            // three results NaN.
            if (double.IsNaN(magnitude))
                inverse = double.NaN;
            
            else
            {
                // Even for valid magnitudes, the inverse may go to NaN or Infinity. Checking doubles for 0 equality is not
                // good since magnitude is calculated from squares. However if magnitude is not larger than double.Epsilon,
                // return NaN.
                if (magnitude <= double.Epsilon)
                    return new[] { double.NaN, double.NaN, double.NaN };

                inverse = 1d / magnitude;
            }


            return new[] { inverse * vector.X, inverse * vector.Y, inverse * vector.Z };
        }
    }

    /// <summary>
    /// Read-only view of three ordinates that lets the static Vector3D helpers work across
    /// SpinorDual3D, Vector3D and the other implementing types.
    /// </summary>
    public interface IVector3D
    {
        /// <summary>Returns the X double.</summary>
        double X { get; }

        /// <summary>Returns the Y double.</summary>
        double Y { get; }

        /// <summary>Returns the Z double.</summary>
        double Z { get; }
    }
}
