/*
 * Represents a spinor as a scalar plus three bivector components f, g and h, with the geometric
 * products used to build and apply rotations. Exponential and the BiVector3D constructor turn a
 * bivector into a spinor, and GetAngle goes back through Logarithm. MatrixCW, MatrixCCW and
 * RotateCCW apply a spinor to coordinates. The & operators pair a spinor with a vector, bivector,
 * spinor or SpinorDual3D and return whichever type the product needs. Fields are public and
 * mutable, while the operators build new values and leave their operands unchanged.
 */
namespace Brimeto.Vce.Geometry
{
    using System;

    public partial struct Spinor3D : IVector3D
    {
        /// <summary>
        /// X, Y and Z expose only f, g and h, so IsValid and Magnitude handle scalar themselves
        /// beside the Vector3D helpers.
        /// </summary>
        public double scalar;
        public double f;
        public double g;
        public double h;
        public Spinor3D(Spinor3D spinor)
          : this(spinor.scalar, spinor.f, spinor.g, spinor.h)
        {
        }
        public Spinor3D(double scalar, double f, double g, double h)
        {
            this.scalar = scalar;
            this.h = h;
            this.f = f;
            this.g = g;
        }
        /// <summary>
        /// values needs at least three entries; a shorter array throws IndexOutOfRangeException.
        /// </summary>
        public Spinor3D(double scalar, double[] values)
          : this(scalar, values[0], values[1], values[2])
        {
        }
        /// <summary>
        /// Builds exp(b/2): a bivector of magnitude π/2 gives scalar cos(π/4) ≈ 0.707 and a
        /// bivector part of length sin(π/4) ≈ 0.707 along b. GetAngle applies the matching factor
        /// 2.
        /// </summary>
        public Spinor3D(BiVector3D biVector)
          : this(Exponential(0.5 * biVector))
        {
        }
        public Spinor3D(double scalar, BiVector3D biVector)
          : this(scalar, biVector.f, biVector.g, biVector.h)
        {
        }

        public double Scalar
        {
            get
            {
                return scalar;
            }
            set
            {
                scalar = value;
            }
        }

        public BiVector3D BiVector
        {
            get
            {
                return new BiVector3D(f, g, h);
            }
        }

        public bool IsValid
        {
            get
            {
                return (!double.IsNaN(scalar) && Vector3D.Valid(this));
            }
        }

        /// <summary>
        /// Negates only the bivector part.
        /// </summary>
        public Spinor3D Reverse
        {
            get
            {
                return new Spinor3D(scalar, -f, -g, -h);
            }
        }

        /// <summary>
        /// Negating f, g and h flips the sign of every scalar-times-component term but not the fg,
        /// fh and gh terms, so this is exactly the transpose of MatrixCW.
        /// </summary>
        public double[,] MatrixCCW
        {
            get
            {
                return Reverse.MatrixCW;
            }
        }

        /// <summary>
        /// Entries are quadratic in the components, so they form a rotation only when scalar² + f²
        /// + g² + h² is 1; doubling every component scales each entry by 4. For example, scalar 0
        /// and h = 1 give diag(−1, −1, 1), a half turn that keeps the third axis. An invalid spinor
        /// yields the identity.
        /// </summary>
        public double[,] MatrixCW
        {
            get
            {
                double hSquared;
                double scalarF;
                double scalarG;
                double scalarH;
                double[,] matrix = new double[3, 3];
                if (IsValid)
                {
                    double scalarSquared = scalar * scalar;
                    double fSquared = f * f;
                    double gSquared = g * g;
                    hSquared = h * h;
                    scalarF = scalar * f;
                    scalarG = scalar * g;
                    scalarH = scalar * h;
                    double fg = f * g;
                    double fh = f * h;
                    double gh = g * h;
                    matrix[0, 0] = ((scalarSquared + fSquared) - gSquared) - hSquared;
                    matrix[0, 1] = 2.0 * (fg + scalarH);
                    matrix[0, 2] = 2.0 * (fh - scalarG);
                    matrix[1, 0] = 2.0 * (fg - scalarH);
                    matrix[1, 1] = ((scalarSquared - fSquared) + gSquared) - hSquared;
                    matrix[1, 2] = 2.0 * (gh + scalarF);
                    matrix[2, 0] = 2.0 * (fh + scalarG);
                    matrix[2, 1] = 2.0 * (gh - scalarF);
                    matrix[2, 2] = ((scalarSquared - fSquared) - gSquared) + hSquared;
                }
                else
                {
                    matrix[0, 0] = 1.0;
                    matrix[0, 1] = 0.0;
                    matrix[0, 2] = 0.0;
                    matrix[1, 0] = 0.0;
                    matrix[1, 1] = 1.0;
                    matrix[1, 2] = 0.0;
                    matrix[2, 0] = 0.0;
                    matrix[2, 1] = 0.0;
                    matrix[2, 2] = 1.0;
                }
                return matrix;
            }
        }

        public override int GetHashCode()
        {
            return ((((base.GetHashCode() + scalar.GetHashCode()) + f.GetHashCode()) + g.GetHashCode()) + h.GetHashCode());
        }

        public double Magnitude
        {
            get
            {
                return Math.Sqrt(scalar * scalar + Vector3D.InnerProduct(this, this));
            }
        }

        public BiVector3D GetAngle()
        {
            return 2.0 * Logarithm().BiVector;
        }

        /// <summary>
        /// Returns cos|b| plus sin|b| times b/|b|; |b| = π gives scalar −1 with a bivector part
        /// near zero. Below the smallest normal double it returns the identity spinor (1, 0, 0, 0)
        /// instead of dividing by a vanishing magnitude.
        /// </summary>
        public static Spinor3D Exponential(BiVector3D biVector)
        {
            double magnitude = biVector.Magnitude;
            if (magnitude < 2.2250738e-308)
            {
                return new Spinor3D(1.0, BiVector3D.Zero);
            }
            return new Spinor3D(Math.Cos(magnitude), (1.0 / magnitude) * Math.Sin(magnitude) * biVector);
        }

        /// <summary>
        /// Sandwiches the vector between Reverse and this spinor and keeps the vector part; an
        /// invalid spinor returns the input unchanged.
        /// </summary>
        public Vector3D RotateCCW(Vector3D vector)
        {
            if ((this).IsValid)
            {
                return (Reverse & vector & this).Vector;
            }
            return vector;
        }

        public static Spinor3D operator *(Spinor3D lhs, double rhs)
        {
            return new Spinor3D(lhs.scalar * rhs, lhs.BiVector * rhs);
        }

        public static Spinor3D operator *(double lhs, Spinor3D rhs)
        {
            return new Spinor3D(rhs.scalar * lhs, rhs.BiVector * lhs);
        }

        /// <summary>
        /// A spinor times a vector has no scalar part, so a SpinorDual3D comes back. Its vector
        /// part is the scalar times v plus the outer-product term, and its last value comes from
        /// the inner product.
        /// </summary>
        public static SpinorDual3D operator &(Spinor3D lhs, Vector3D rhs)
        {
            double[] outer = Vector3D.OuterProduct(lhs, rhs);
            return new SpinorDual3D((lhs.Scalar * rhs.f) + outer[0], (lhs.Scalar * rhs.g) + outer[1], (lhs.Scalar * rhs.h) + outer[2], Vector3D.InnerProduct(lhs, rhs));
        }

        /// <summary>
        /// The scalar part is minus the inner product of the bivector parts. The bivector part
        /// gains the spinor scalar times rhs plus the outer-product term.
        /// </summary>
        public static Spinor3D operator &(Spinor3D lhs, BiVector3D rhs)
        {
            double[] outer = Vector3D.OuterProduct(lhs, rhs);
            return new Spinor3D(-Vector3D.InnerProduct(lhs, rhs), (lhs.Scalar * rhs.f) + outer[0], (lhs.Scalar * rhs.g) + outer[1], (lhs.Scalar * rhs.h) + outer[2]);
        }

        /// <summary>
        /// The scalars multiply less the inner product. Each bivector component adds both
        /// scalar-times-bivector terms and the outer-product term.
        /// </summary>
        public static Spinor3D operator &(Spinor3D lhs, Spinor3D rhs)
        {
            double[] outer = Vector3D.OuterProduct(lhs, rhs);
            return new Spinor3D((lhs.Scalar * rhs.Scalar) - Vector3D.InnerProduct(lhs, rhs), ((lhs.Scalar * rhs.f) + (lhs.f * rhs.Scalar)) + outer[0], ((lhs.Scalar * rhs.g) + (lhs.g * rhs.Scalar)) + outer[1], ((lhs.Scalar * rhs.h) + (lhs.h * rhs.Scalar)) + outer[2]);
        }

        /// <summary>
        /// The TriVector of rhs enters the vector part as minus each lhs component times it, and
        /// the last value as the lhs scalar times it plus the inner product.
        /// </summary>
        public static SpinorDual3D operator &(Spinor3D lhs, SpinorDual3D rhs)
        {
            double[] outer = Vector3D.OuterProduct(lhs, rhs);
            return new SpinorDual3D(((lhs.Scalar * rhs.f) - (lhs.f * rhs.TriVector)) + outer[0], ((lhs.Scalar * rhs.g) - (lhs.g * rhs.TriVector)) + outer[1], ((lhs.Scalar * rhs.h) - (lhs.h * rhs.TriVector)) + outer[2], lhs.Scalar * rhs.TriVector + Vector3D.InnerProduct(lhs, rhs));
        }

        public static Spinor3D operator +(Spinor3D lhs, Spinor3D rhs)
        {
            return new Spinor3D(lhs.Scalar + rhs.Scalar, lhs.f + rhs.f, lhs.g + rhs.g, lhs.h + rhs.h);
        }

        public static Spinor3D operator -(Spinor3D lhs, Spinor3D rhs)
        {
            return new Spinor3D(lhs.Scalar - rhs.Scalar, lhs.f - rhs.f, lhs.g - rhs.g, lhs.h - rhs.h);
        }

        public static Spinor3D operator -(Spinor3D rhs)
        {
            return new Spinor3D(-rhs.scalar, -rhs.f, -rhs.g, -rhs.h);
        }

        public override string ToString()
        {
            return string.Format("Scalar:{0} {1}", scalar, BiVector);
        }

        public double X
        {
            get
            {
                return f;
            }
            private set
            {
                f = value;
            }
        }

        public double Y
        {
            get
            {
                return g;
            }
            private set
            {
                g = value;
            }
        }

        public double Z
        {
            get
            {
                return h;
            }
            private set
            {
                h = value;
            }
        }
    }
}
