namespace Brimeto.Vce.Geometry
{
    using System;

    public partial struct Spinor3D
    {
        /// <summary>
        /// The inverse of Exponential: log(s + B) = ln|R| + atan2(|B|, s)·B/|B|, so a unit rotor
        /// gives a pure bivector whose magnitude lies in [0, π].
        /// </summary>
        public Spinor3D Logarithm()
        {
            BiVector3D biVector = BiVector;
            double magnitude = biVector.Magnitude;
            // The same threshold as Exponential: a zero or subnormal bivector part has no
            // direction, so only the scalar logarithm remains.
            if (magnitude < 2.2250738e-308)
            {
                return new Spinor3D(Math.Log(Magnitude), BiVector3D.Zero);
            }
            return new Spinor3D(Math.Log(Magnitude), (Math.Atan2(magnitude, scalar) / magnitude) * biVector);
        }
    }
}
