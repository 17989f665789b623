using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    ///  Implement a 4D transformation matrix.
    /// </summary>
    public class Matrix4D
    {
        /// <summary>
        /// The matrix 'a' value at row 0 column 0.
        /// </summary>
        private double a;
        /// <summary>
        /// The matrix 'b' value at row 0, column 1.
        /// </summary>
        private double b;
        /// <summary>
        /// The matrix 'c' value at row 0, column 2.
        /// </summary>
        private double c;
        /// <summary>
        /// The matrix 'd' value at row 0, column 3.
        /// </summary>
        private double d;
        /// <summary>
        /// The matrix 'e' value at row 1, column 0.
        /// </summary>
        private double e;
        /// <summary>
        /// The matrix 'f' value at row 1, column 1.
        /// </summary>
        private double f;
        /// <summary>
        /// The matrix 'g' value at row 1, column 2.
        /// </summary>
        private double g;
        /// <summary>
        /// The matrix 'h' value at row 1, column 3.
        /// </summary>
        private double h;
        /// <summary>
        /// The matrix 'i' value at row 2, column 0.
        /// </summary>
        private double i;
        /// <summary>
        /// The matrix 'j' value at row 2, column 1.
        /// </summary>
        private double j;
        /// <summary>
        /// The matrix 'k' value at row 2, column 2.
        /// </summary>
        private double k;
        /// <summary>
        /// The matrix 'l' value at row 2, column 3.
        /// </summary>
        private double l;
        /// <summary>
        /// The matrix 'm' value at row 3, column 0.
        /// </summary>
        private double m;
        /// <summary>
        /// The matrix 'n' value at row 3, column 1.
        /// </summary>
        private double n;
        /// <summary>
        /// The matrix 'o' value at row 3, column 2.
        /// </summary>
        private double o;
        /// <summary>
        /// The matrix 'p' value at row 3, column 3.
        /// </summary>
        private double p;

        /// <summary>
        /// Construct with an identity matrix.
        /// </summary>
        public Matrix4D()
        {
            // The other twelve fields keep their default of 0, which gives the identity.
            a = f = k = p = 1.0;
        }
        
        /// <summary>
        /// The 4D Matrix copy constructor (DEEP copy).
        /// </summary>
        /// <param name="a">The 4D matrix to copy.</param>
        public Matrix4D(Matrix4D a)
        {
            // The parameter is named a and hides the field a, so every assignment needs this. to
            // reach the field.
            this.a = a.a;
            this.b = a.b;
            this.c = a.c;
            this.d = a.d;
            this.e = a.e;
            this.f = a.f;
            this.g = a.g;
            this.h = a.h;
            this.i = a.i;
            this.j = a.j;
            this.k = a.k;
            this.l = a.l;
            this.m = a.m;
            this.n = a.n;
            this.o = a.o;
            this.p = a.p;
        }

        /// <summary>
        /// A transform matrix constructor with rotation, but no scale.
        /// </summary>
        /// <param name="type">Indicates normal, inverse, forward focal computation.</param>
        /// <param name="rotationAtoB">Rotation of the transform.</param>
        /// <param name="shiftAtoB">The translation component of the transform.</param>
        public Matrix4D(TransformType type, BiVector3D rotationAtoB, Vector3D shiftAtoB) : this(type, 1.0, rotationAtoB, shiftAtoB)
        {
        }

        /// <summary>
        /// A transform matrix constructor with a single scale and a rotation.
        /// </summary>
        /// <param name="type">Indicates normal, inverse, forward focal computation.</param>
        /// <param name="scaleAtoB">A single scale value applied to all matrix positions.</param>
        /// <param name="rotationAtoB">Rotation of the transform.</param>
        /// <param name="shiftAtoB">The translation component of the transform.</param>
        public Matrix4D(TransformType type, double scaleAtoB, BiVector3D rotationAtoB, Vector3D shiftAtoB) : this(type, scaleAtoB, rotationAtoB.GetRotation(), shiftAtoB)
        {
        }
        /// <summary>
        /// A transform matrix constructor.
        /// </summary>
        /// <param name="type">Indicates normal, inverse, forward focal computation.</param>
        /// <param name="scaleAtoB">A single scale value applied to all matrix positions.</param>
        /// <param name="spinor">Rotation of the transform.</param>
        /// <param name="shiftAtoB">The translation component of the transform.</param>
        public Matrix4D(TransformType type, double scaleAtoB, Spinor3D spinor, Vector3D shiftAtoB)
        {
            // q holds the 3x3 rotation, but it is stored transposed below (b takes q[1,0], e takes
            // q[0,1]). This is because vectors are treated as rows multiplied on the left, so
            // TransformVector reads each column of q as an output axis.
            double[,] q;

            // Normal and ReverseFC build the forward transform. Inverse and ForwardFC build its
            // inverse using the opposite rotation sense and the reciprocal scale. Keep this
            // condition identical to the one for the translation row, or the rotation and
            // translation will disagree.
            if (type == TransformType.Normal || type == TransformType.ReverseFC)
            {
                // MatrixCCW and MatrixCW are expected to be the two opposite rotation senses of
                // the same spinor. The inverse case depends on MatrixCW being the inverse of
                // MatrixCCW.
                q = spinor.MatrixCCW;
            }
            else
            {
                q = spinor.MatrixCW;
                // A scale of 2 becomes 0.5 here. A scale of 0 gives an infinite scale and fills
                // the matrix with infinities or NaN, because nothing rejects it.
                scaleAtoB = 1.0 / scaleAtoB;
            }

            a = scaleAtoB * q[0, 0];
            b = scaleAtoB * q[1, 0];
            c = scaleAtoB * q[2, 0];
            // Column 3 stays 0,0,0,1, so the matrix is always affine. TransformVector never reads
            // this column, so no perspective divide is needed.
            d = 0.0;
            e = scaleAtoB * q[0, 1];
            f = scaleAtoB * q[1, 1];
            g = scaleAtoB * q[2, 1];
            h = 0.0;
            i = scaleAtoB * q[0, 2];
            j = scaleAtoB * q[1, 2];
            k = scaleAtoB * q[2, 2];
            l = 0.0;

            if (type == TransformType.Normal || type == TransformType.ReverseFC)
            {
                // In the forward case the shift is applied after rotation and scale, unchanged, in
                // row 3.
                m = shiftAtoB.X;
                n = shiftAtoB.Y;
                o = shiftAtoB.Z;
                p = 1;
            }
            else
            {
                // In the inverse case the shift is rotated and scaled by the already inverted
                // terms and then negated, so that undoing x*s*R + t gives (x - t)*R'/s. Example:
                // identity rotation, scale 2 and shift (4,0,0) give scale 0.5 and m = -0.5*4 = -2,
                // so the point (6,0,0) maps to 3 - 2 = 1.
                m = -scaleAtoB * (q[0, 0] * shiftAtoB.X + q[0, 1] * shiftAtoB.Y + q[0, 2] * shiftAtoB.Z);
                n = -scaleAtoB * (q[1, 0] * shiftAtoB.X + q[1, 1] * shiftAtoB.Y + q[1, 2] * shiftAtoB.Z);
                o = -scaleAtoB * (q[2, 0] * shiftAtoB.X + q[2, 1] * shiftAtoB.Y + q[2, 2] * shiftAtoB.Z);
                p = 1;
            }
        }

        /// <summary>
        /// Flags for matrix transformation computations.
        /// </summary>
        public enum TransformType
        {
            /// <summary>
            /// A normal transformation from the matrix.
            /// </summary>
            Normal,
            /// <summary>
            /// An inverse of the normal transformation.
            /// </summary>
            Inverse,
            /// <summary>
            /// Get a forward photogrammetry focal transformation.
            /// </summary>
            ForwardFC,
            /// <summary>
            /// Get a reverse photogrammetry focal transformation.
            /// </summary>
            ReverseFC,
        }

        /// <summary>
        /// Multiply two matrices together and get a composite matrix transformation out that effectively has two transformations applied.
        /// Use * as a shorthand to perform this operation.
        /// </summary>
        /// <param name="a">The first matrix to multiply.</param>
        /// <param name="b">The second matrix to multiple.</param>
        /// <returns>A composite matrix with the two transform applied.</returns>
        public static Matrix4D Multiply(Matrix4D a, Matrix4D b)
        {
            // The result is a times b. With row vectors, v*r applies a first and then b, so
            // swapping the arguments changes the composite unless both matrices commute.
            var r = new Matrix4D();
            // All sixteen sums read only a and b and write only r, so passing the same instance as
            // both arguments is fine.
            r.a = a.a * b.a + a.b * b.e + a.c * b.i + a.d * b.m;
            r.b = a.a * b.b + a.b * b.f + a.c * b.j + a.d * b.n;
            r.c = a.a * b.c + a.b * b.g + a.c * b.k + a.d * b.o;
            r.d = a.a * b.d + a.b * b.h + a.c * b.l + a.d * b.p;
            r.e = a.e * b.a + a.f * b.e + a.g * b.i + a.h * b.m;
            r.f = a.e * b.b + a.f * b.f + a.g * b.j + a.h * b.n;
            r.g = a.e * b.c + a.f * b.g + a.g * b.k + a.h * b.o;
            r.h = a.e * b.d + a.f * b.h + a.g * b.l + a.h * b.p;
            r.i = a.i * b.a + a.j * b.e + a.k * b.i + a.l * b.m;
            r.j = a.i * b.b + a.j * b.f + a.k * b.j + a.l * b.n;
            r.k = a.i * b.c + a.j * b.g + a.k * b.k + a.l * b.o;
            r.l = a.i * b.d + a.j * b.h + a.k * b.l + a.l * b.p;
            r.m = a.m * b.a + a.n * b.e + a.o * b.i + a.p * b.m;
            r.n = a.m * b.b + a.n * b.f + a.o * b.j + a.p * b.n;
            r.o = a.m * b.c + a.n * b.g + a.o * b.k + a.p * b.o;
            r.p = a.m * b.d + a.n * b.h + a.o * b.l + a.p * b.p;
            return r;
        }

        /// <summary>Set the translation x component of the matrix.</summary>
        public double TranslateX { set { m = value; } }

        /// <summary>Set the translation y component of the matrix.</summary>
        public double TranslateY { set { n = value; } }

        /// <summary>Set the translation z component of the matrix.</summary>
        public double TranslateZ { set { o = value; } }

        /// <summary>
        /// Transform a vector with this matrix.
        /// </summary>
        /// <param name="vector">The vector to transform.</param>
        /// <returns>The transformed vector.</returns>
        public Vector3D TransformVector(Vector3D vector)
        {
            // The input is a row vector with an implicit w of 1, so the translation row is always
            // added. Column 3 is ignored and no division by w happens.
            return new Vector3D(
                vector.X * a + vector.Y * e + vector.Z * i + m,
                vector.X * b + vector.Y * f + vector.Z * j + n,
                vector.X * c + vector.Y * g + vector.Z * k + o);
        }

        /// <summary>
        /// Compares two Matrix4D instances for equivalence.
        /// </summary>
        /// <param name="lhs">The left hand side argument.</param>
        /// <param name="rhs">The right hand side argument.</param>
        /// <returns>Returns true if the two matrices are identical, false if not.</returns>
        public static bool operator ==(Matrix4D lhs, Matrix4D rhs)
        {
            // This also returns true when both sides are null, before the null checks below.
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            // If only one of them is null, return false.
            if ((lhs is null) || (rhs is null))
            {
                return false;
            }

            // double.Epsilon is the smallest positive subnormal double, so in practice each field
            // must be exactly equal. A NaN difference never satisfies >=, so a field that is NaN
            // on either side does not cause inequality here.
            if (Math.Abs(lhs.a - rhs.a) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.b - rhs.b) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.c - rhs.c) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.d - rhs.d) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.e - rhs.e) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.f - rhs.f) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.g - rhs.g) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.h - rhs.h) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.i - rhs.i) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.j - rhs.j) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.k - rhs.k) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.l - rhs.l) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.m - rhs.m) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.n - rhs.n) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.o - rhs.o) >= double.Epsilon)
            {
                return false;
            }

            if (Math.Abs(lhs.p - rhs.p) >= double.Epsilon)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares two Matrix4D instances for lack of equivalence.
        /// </summary>
        /// <param name="lhs">The left hand side argument.</param>
        /// <param name="rhs">The right hand side argument.</param>
        /// <returns>Returns true if the two matrices are not identical, false if they are.</returns>
        public static bool operator !=(Matrix4D lhs, Matrix4D rhs)
        {
            // Inequality stays the exact negation of ==, including the null handling and the NaN
            // behavior.
            return !(lhs == rhs);
        }

        /// <summary>
        /// Multiply to matrices together.
        /// </summary>
        /// <param name="lhs">The first matrix to multiply.</param>
        /// <param name="rhs">The second matrix to multiple.</param>
        /// <returns>A composite matrix with both matrices applied.</returns>
        public static Matrix4D operator *(Matrix4D lhs, Matrix4D rhs)
        {
            // The operator order matches Multiply: lhs is applied to a vector first, then rhs.
            return Multiply(lhs, rhs);
        }

        /// <summary>Override to check for equivalence to another object.</summary>
        /// <param name="rhs">The rhs object to compare against.</param>
        /// <returns>True if the rhs object is a Matrix4D and is equivalent to this instance.</returns>
        public override bool Equals(Object rhs)
        {
            // The exact type check means an instance of a derived type never equals a Matrix4D
            // through Equals, even though == may still report them equal.
            if ((rhs == null) || (GetType() != rhs.GetType()))
            {
                return false;
            }

            // The cast cannot fail, because the type match was checked above.
            return this == (Matrix4D)rhs;
        }

        /// <summary>
        /// Craft a hash code for this Matrix4D instance.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // h, l and p are not included.
            return a.GetHashCode() ^
                   b.GetHashCode() ^
                   c.GetHashCode() ^
                   d.GetHashCode() ^
                   e.GetHashCode() ^
                   f.GetHashCode() ^
                   g.GetHashCode() ^
                   i.GetHashCode() ^
                   j.GetHashCode() ^
                   k.GetHashCode() ^
                   m.GetHashCode() ^
                   n.GetHashCode() ^
                   o.GetHashCode();
        }
    }
}
