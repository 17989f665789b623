using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// A structure to represent a 3D bivector (an oriented plane; as an angle, its magnitude is the
    /// angle and its direction the rotation axis).
    /// </summary>
    public struct BiVector3D : IVector3D
    {
        #region Fields

        public double f;
        public double g;
        public double h;

        #endregion

        #region Constructors

        public BiVector3D(double f, double g, double h)
        {
            this.f = f;
            this.g = g;
            this.h = h;
        }

        public BiVector3D(BiVector3D biVector)
            : this(biVector.f, biVector.g, biVector.h)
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
        public bool IsValid { get { return Vector3D.Valid(this); } }

        public double Magnitude { get { return Vector3D.GetMagnitude(this); } }

        /// <summary>
        /// A zero-length or NaN bivector yields (NaN, NaN, NaN).
        /// </summary>
        public BiVector3D Direction
        {
            get
            {
                double[] direction = Vector3D.GetDirection(this);
                return new BiVector3D(direction[0], direction[1], direction[2]);
            }
        }

        #endregion //properties

        /// <summary>Returns a copy of this bivector.</summary>
        public BiVector3D Clone()
        {
            return new BiVector3D(this);
        }

        /// <summary>
        /// The rotor of this rotation angle (see the Spinor3D constructor for the half-angle
        /// convention).
        /// </summary>
        public Spinor3D GetRotation()
        {
            return new Spinor3D(this);
        }

        #region Equality

        public override bool Equals(object comparison)
        {
            if (comparison is BiVector3D)
                return Vector3D.Equals(this, (BiVector3D)comparison);
            return false;
        }

        public override int GetHashCode()
        { return base.GetHashCode() + this.f.GetHashCode() + this.g.GetHashCode() + this.h.GetHashCode(); }

        #endregion

        public override string ToString()
        {
            return string.Format("BiVector:{0}, {1}, {2}", this.f, this.g, this.h);
        }

        #region Static members

        /// <summary>
        /// Zero bivector, (0,0,0)
        /// </summary>
        public static BiVector3D Zero { get { return new BiVector3D(0, 0, 0); } }

        /// <summary>
        /// Invalid bivector with element values set to NaN.
        /// </summary>
        public static BiVector3D Invalid { get { return new BiVector3D(double.NaN, double.NaN, double.NaN); } }

        #endregion

        #region Operators

        public static BiVector3D operator +(BiVector3D lhs, BiVector3D rhs)
        { return new BiVector3D(lhs.f + rhs.f, lhs.g + rhs.g, lhs.h + rhs.h); }

        public static BiVector3D operator -(BiVector3D lhs, BiVector3D rhs)
        { return new BiVector3D(lhs.f - rhs.f, lhs.g - rhs.g, lhs.h - rhs.h); }

        public static BiVector3D operator *(double lhs, BiVector3D rhs)
        { return new BiVector3D(lhs * rhs.f, lhs * rhs.g, lhs * rhs.h); }

        public static BiVector3D operator *(BiVector3D lhs, double rhs)
        { return new BiVector3D(lhs.f * rhs, lhs.g * rhs, lhs.h * rhs); }

        public static BiVector3D operator /(BiVector3D biVector, double scalar)
        {
            double inverse = 1d / scalar;
            return new BiVector3D(biVector.f * inverse, biVector.g * inverse, biVector.h * inverse);
        }

        /// <summary>
        /// The geometric product of two bivectors: the product of a rotor with zero scalar part and
        /// the right-hand bivector.
        /// </summary>
        public static Spinor3D operator &(BiVector3D lhs, BiVector3D rhs)
        {
            return new Spinor3D(0.0, lhs) & rhs;
        }

        #endregion
    }
}
