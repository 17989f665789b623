using System;

namespace Brimeto.Geodetic.Math
{
  /// <summary>
  /// A column vector stored as a matrix with one column, so element i is matrix entry (i, 0).
  /// </summary>
  public class Vector : RectangularMatrix
  {
    /// <summary>
    /// Leaves the base matrix unsized; only for derived types.
    /// </summary>
    protected Vector()
    {
    }

    public Vector(int dimension)
      : base(dimension, 1)
    {
    }

    /// <summary>
    /// Copies the array element by element, so later changes to d do not reach this vector.
    /// </summary>
    public Vector(double[] d)
      : base(d.Length, 1)
    {
      for (int index = 0; index < d.Length; ++index)
        this[index] = d[index];
    }

    public override object Clone()
    {
      // Built through the dimension constructor so the clone is always a plain Vector, even when
      // called on a derived type.
      Vector vector = new Vector(this.Dimension);
      for (int index = 0; index < this.Dimension; ++index)
        vector[index] = this[index];
      return (object) vector;
    }

    public double this[int row]
    {
      get
      {
        return this[row, 0];
      }
      set
      {
        this[row, 0] = value;
      }
    }

    public int Dimension
    {
      get
      {
        return this.Rows;
      }
    }

    /// <summary>Adding two vectors</summary>
    /// <param name="v1">Summand</param>
    /// <param name="v2">Summand</param>
    /// <returns>The vector sum of v1 and v2</returns>
    public static Vector operator +(Vector v1, Vector v2)
    {
      // Dimensions must match; a mismatch throws rather than adding a shorter vector into a longer
      // one.
      if (v1.Dimension != v2.Dimension)
        throw new ArgumentException();
      Vector vector = (Vector) v1.Clone();
      for (int index = 0; index < v1.Dimension; ++index)
        vector[index] = vector[index] + v2[index];
      return vector;
    }

    /// <summary>Subtract two vectors</summary>
    /// <param name="v1">minuend</param>
    /// <param name="v2">subtrahend</param>
    /// <returns>The vector difference v1-v2</returns>
    public static Vector operator -(Vector v1, Vector v2)
    {
      // Subtraction is addition of v2 scaled by -1, so it inherits the dimension check of the +
      // operator.
      return v1 + -1.0 * v2;
    }

    /// <summary>Scalar product</summary>
    /// <param name="v1">Factor</param>
    /// <param name="v2">Factor</param>
    /// <returns>The scalar product of v1 and v2</returns>
    public static double operator *(Vector v1, Vector v2)
    {
      // Computes the 1 x n by n x 1 product and reads its single entry, e.g. (1,2)·(3,4) = 3 + 8 =
      // 11.
      return (v1.Transposed * (Matrix) v2).Get(0, 0);
    }

    /// <summary>Dyadic product</summary>
    /// <param name="v1">Factor</param>
    /// <param name="v2">Factor</param>
    /// <returns>The dyadic product of v1 and v2</returns>
    public static Matrix operator %(Vector v1, Vector v2)
    {
      // An n x 1 times 1 x m product gives an n x m matrix, e.g. (1,2) and (3,4) give rows (3,4)
      // and (6,8).
      return (Matrix) v1 * v2.Transposed;
    }

    /// <summary>Scalar product</summary>
    /// <param name="v">Vector</param>
    /// <param name="d">Scalar</param>
    /// <returns>The vector with coordinates multiplied by the scalar value</returns>
    public static Vector operator *(Vector v, double d)
    {
      Vector vector = (Vector) v.Clone();
      for (int index = 0; index < v.Dimension; ++index)
        vector[index] = v[index] * d;
      return vector;
    }

    /// <summary>Scalar product</summary>
    /// <param name="d">Scalar</param>
    /// <param name="v">Vector</param>
    /// <returns>The vector with coordinates multiplied by the scalar value</returns>
    public static Vector operator *(double d, Vector v)
    {
      return v * d;
    }

    public static Vector operator *(Matrix m, Vector v)
    {
      // The result is re-wrapped as a Vector of m's row count, so m's column count must equal the
      // vector dimension.
      Matrix matrix = m * (Matrix) v;
      Vector vector = new Vector(matrix.Rows);
      for (int index = 0; index < matrix.Rows; ++index)
        vector[index] = matrix.Get(index, 0);
      return vector;
    }
  }
}
