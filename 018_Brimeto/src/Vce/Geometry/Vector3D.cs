namespace Brimeto.Vce.Geometry
{
    public partial struct Vector3D
    {
        #region Constructors

        /// <summary>
        /// Stores the three arguments as given, in the order f, g, h, with no check or scaling.
        /// </summary>
        public Vector3D(double f, double g, double h)
        {
            this.f = f;
            this.g = g;
            this.h = h;
        }

        #endregion
    }
}
