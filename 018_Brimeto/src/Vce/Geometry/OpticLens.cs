/*
 * Maps object angles, held as BiVector3D values, to exit angles through a lens, and inverts that
 * mapping numerically. ExitAngle applies a rectilinear or f-theta base projection scaled by the
 * angular magnification. It then adds a radial term from the distortion coefficients and a
 * decentering term built with the Spinor3D product. EntranceAngle runs Newton steps on ExitAngle,
 * with GetDeltaMatrix supplying a finite-difference inverse Jacobian, so any change to ExitAngle
 * changes both directions. Both methods return BiVector3D.Invalid when IsValid fails, which a
 * parameterless instance always does because its type stays Unknown.
 */
namespace Brimeto.Vce.Geometry
{
    using System;

    public class OpticLens
    {
        /// <summary>
        /// Smallest absolute determinant that GetDeltaMatrix will invert; a determinant at or below
        /// it, or a NaN one, yields an all-NaN matrix instead.
        /// </summary>
        private const double DeterminantTolerance = 1e-12;
        private LensType lensType;
        /// <summary>
        /// Defaults to five zero coefficients; ExitAngle reads odd indices from 3 upward, each
        /// against the next power of minus the squared magnitude.
        /// </summary>
        private double[] lensDistortion = new double[5];
        private BiVector3D decenteringAngle = new BiVector3D(0.0, 0.0, 0.0);
        private double angularMagnification = 1.0;

        public OpticLens()
        {
        }

        /// <summary>
        /// Rejects a decentering angle with a nonzero Z and a coefficient array shorter than four.
        /// The caller's array is kept as given rather than copied, while LensDistortion hands out
        /// copies.
        /// </summary>
        public OpticLens(LensType lensType, double[] lensDistortion, BiVector3D decenteringAngle, double angularMagnification)
        {
            if (decenteringAngle.Z != 0.0)
            {
                throw new ArgumentOutOfRangeException("The decentering angle for the Z axis must be 0.");
            }
            if (lensDistortion.Length < 4)
            {
                throw new ArgumentOutOfRangeException("The lens distortion parameters are too few.");
            }
            this.lensType = lensType;
            this.lensDistortion = lensDistortion;
            this.angularMagnification = angularMagnification;
            this.decenteringAngle = decenteringAngle;
        }

        public double AngularMagnification
        {
            get
            {
                return this.angularMagnification;
            }
        }

        public BiVector3D DecenteringAngle
        {
            get
            {
                return this.decenteringAngle.Clone();
            }
        }

        /// <summary>
        /// Finds the object angle whose ExitAngle equals imageAngle by Newton iteration on the X
        /// and Y components. The start point inverts the base projection alone, ignoring distortion
        /// and decentering. Each step adds the inverse Jacobian times the residual. The loop stops
        /// once a correction is shorter than the tolerance or after 25 passes, and the last
        /// estimate is returned either way.
        /// </summary>
        public BiVector3D EntranceAngle(BiVector3D imageAngle)
        {
            if (!this.IsValid || !imageAngle.IsValid)
            {
                return BiVector3D.Invalid;
            }
            if (imageAngle.Equals(BiVector3D.Zero))
            {
                return BiVector3D.Zero;
            }
            BiVector3D directionVector = imageAngle;
            double magnitude = directionVector.Magnitude;
            BiVector3D unitDirection = directionVector.Direction;
            BiVector3D testVector;
            switch (this.lensType)
            {
                case LensType.Rectilinear:
                    // Inverse of the rectilinear mapping: with magnification 2, an image angle of
                    // (0.2, 0, 0) starts the search at (0.1, 0, 0).
                    testVector = directionVector / this.angularMagnification;
                    break;

                case LensType.FTheta:
                    if (magnitude > 2.2204460492503131E-16)
                    {
                        // Inverse of magnification times atan: with magnification 1 and magnitude
                        // 0.5, the start has length tan(0.5), about 0.546, along the same
                        // direction.
                        testVector = Math.Tan(magnitude / this.angularMagnification) * unitDirection;
                    }
                    else
                    {
                        testVector = BiVector3D.Zero;
                    }
                    break;

                default:
                    throw new InvalidOperationException("The lens type is undefined.");
            }
            // The square root of double epsilon, about 1.49e-8, serves both as the relative
            // finite-difference step and, scaled by the start magnitude, as the convergence
            // tolerance.
            double lensTol = Math.Sqrt(2.2204460492503131E-16);
            double tolerance = lensTol * testVector.Magnitude;
            int iteration = 0;
            while (iteration < 0x19)
            {
                // For a near-singular Jacobian this matrix is all NaN. The correction then becomes
                // NaN and never passes the tolerance test, so all 25 passes run and a NaN vector
                // is returned.
                double[,] matrix = this.GetDeltaMatrix(testVector, lensTol);
                BiVector3D residual = directionVector - this.ExitAngle(testVector);
                // Only X and Y are corrected; Z of the correction is zero, matching the 2x2
                // matrix.
                BiVector3D correction = new BiVector3D(matrix[0, 0] * residual.X + matrix[0, 1] * residual.Y, matrix[1, 0] * residual.X + matrix[1, 1] * residual.Y, 0.0);
                testVector = testVector + correction;
                if (correction.Magnitude < tolerance)
                {
                    break;
                }
                iteration++;
            }
            return testVector;
        }

        /// <summary>
        /// Sums four parts: the base projection, radial distortion, the term 2(−r²)d and the
        /// product v d v. Here v is the object angle, r its magnitude and d the decentering angle.
        /// </summary>
        public BiVector3D ExitAngle(BiVector3D objectAngle)
        {
            if (!this.IsValid || !objectAngle.IsValid)
            {
                return BiVector3D.Invalid;
            }
            double magnitude = objectAngle.Magnitude;
            double negSquared = -magnitude * magnitude;
            BiVector3D lensAngle = BiVector3D.Zero;
            // A zero object angle leaves the base term at zero and never takes Direction of a zero
            // vector.
            if (!objectAngle.Equals(BiVector3D.Zero))
            {
                switch (this.lensType)
                {
                    case LensType.Rectilinear:
                        lensAngle = this.angularMagnification * objectAngle;
                        break;

                    case LensType.FTheta:
                        // f-theta: the exit magnitude is magnification times atan(r), along the
                        // object direction.
                        lensAngle = this.angularMagnification * Math.Atan(magnitude) * objectAngle.Direction;
                        break;

                    default:
                        throw new InvalidOperationException("The lens type is invalid for this operation.");
                }
            }
            // Radial factor is c3(−r²) + c5(−r²)² + …. With five coefficients only c3 applies, so
            // r = 0.1 and c3 = 2 give radial = −0.02, a distortion of −0.02 times the object
            // angle.
            double radial = 0.0;
            double power = negSquared;
            int index = 3;
            while (index < this.lensDistortion.Length)
            {
                radial += this.lensDistortion[index] * power;
                power *= negSquared;
                index += 2;
            }
            BiVector3D distortion = radial * objectAngle;
            BiVector3D decentering = 2.0 * negSquared * this.decenteringAngle;
            Spinor3D spinor = objectAngle & this.decenteringAngle & objectAngle;
            // The v d v product is expected to be a pure bivector; a scalar part beyond epsilon
            // throws rather than being dropped.
            if (Math.Abs(spinor.Scalar) > 2.2204460492503131E-16)
            {
                throw new InvalidOperationException("Decentering angle math error.");
            }
            BiVector3D tangential = spinor.BiVector;
            return ((lensAngle + distortion) + decentering + tangential);
        }

        /// <summary>
        /// Estimates the derivatives of ExitAngle by central differences with step |objectAngle| ×
        /// fracDelta, then inverts them by the adjugate formula. Each call costs four ExitAngle
        /// evaluations.
        /// </summary>
        private double[,] GetDeltaMatrix(BiVector3D objectAngle, double fracDelta)
        {
            double delta = objectAngle.Magnitude * fracDelta;
            BiVector3D deltaX = new BiVector3D(delta, 0.0, 0.0);
            BiVector3D deltaY = new BiVector3D(0.0, delta, 0.0);
            BiVector3D diffX = new BiVector3D(this.ExitAngle(objectAngle + deltaX) - this.ExitAngle(objectAngle - deltaX));
            BiVector3D diffY = new BiVector3D(this.ExitAngle(objectAngle + deltaY) - this.ExitAngle(objectAngle - deltaY));
            BiVector3D rowX = (1.0 / (2.0 * delta)) * diffX;
            BiVector3D rowY = (1.0 / (2.0 * delta)) * diffY;
            // The first row holds the change in X and Y per unit step along X, the second per unit
            // step along Y.
            double[,] jacobian = new double[,] { { rowX.X, rowX.Y }, { rowY.X, rowY.Y } };
            double determinant = (jacobian[0, 0] * jacobian[1, 1]) - (jacobian[0, 1] * jacobian[1, 0]);
            if (!(Math.Abs(determinant) > DeterminantTolerance))
            {
                return new double[,] { { double.NaN, double.NaN }, { double.NaN, double.NaN } };
            }
            // Adjugate over determinant: [[2,0],[0,4]] has determinant 8 and inverse
            // [[0.5,0],[0,0.25]].
            double[,] inverse = new double[,] { { jacobian[1, 1] / determinant, -jacobian[0, 1] / determinant }, { -jacobian[1, 0] / determinant, jacobian[0, 0] / determinant } };
            return inverse;
        }

        public bool IsValid
        {
            get
            {
                for (int i = 0; i < this.lensDistortion.Length; i++)
                {
                    if (double.IsNaN(this.lensDistortion[i]))
                    {
                        return false;
                    }
                }
                if (this.lensType != LensType.Unknown && this.decenteringAngle.IsValid && !double.IsNaN(this.angularMagnification))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Array Clone copies the doubles, so edits by the caller leave the lens unchanged.
        /// </summary>
        public double[] LensDistortion
        {
            get
            {
                return (double[]) this.lensDistortion.Clone();
            }
        }

        public LensType Type
        {
            get
            {
                return this.lensType;
            }
        }

        public override bool Equals(object obj)
        {
            OpticLens other = obj as OpticLens;
            if (other == null)
            {
                return false;
            }
            if (!this.decenteringAngle.Equals(other.decenteringAngle))
            {
                return false;
            }
            if (this.lensDistortion.Length != other.lensDistortion.Length)
            {
                return false;
            }
            // Coefficients are compared with !=, so 0.0 and −0.0 count as equal.
            for (int i = 0; i < this.lensDistortion.Length; i++)
            {
                if (this.lensDistortion[i] != other.LensDistortion[i])
                {
                    return false;
                }
            }
            if (this.lensType != other.lensType)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // The hash combines only the values that Equals compares exactly, so equal lenses hash
            // alike; the decentering angle is compared with a tolerance and so is left out.
            unchecked
            {
                int hash = this.lensType.GetHashCode();
                for (int i = 0; i < this.lensDistortion.Length; i++)
                {
                    // Adding 0.0 turns a stored −0.0 into +0.0, so coefficients that Equals treats
                    // as equal hash alike.
                    hash = (hash * 31) + (this.lensDistortion[i] + 0.0).GetHashCode();
                }
                return hash;
            }
        }

        /// <summary>
        /// Unknown is 0, so it is the value an unset field holds, as after the parameterless
        /// constructor.
        /// </summary>
        public enum LensType
        {
            FTheta = 2,
            Rectilinear = 1,
            Unknown = 0
        }
    }
}
