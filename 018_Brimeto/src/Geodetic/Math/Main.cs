/*
 * Compares doubles with a tolerance and provides a small dense-matrix toolkit. DoubleComparer
 * compares either by an absolute tolerance or by significant digits, after splitting both values
 * into a base-10 mantissa and exponent. Both paths first run NaN and infinities through a shared
 * special-number check, which settles the result whenever either side is special. Matrix builds
 * its sum, scaling, product and transpose only from the abstract Rows, Columns and Get members,
 * and returns each result as a new RectangularMatrix. RectangularMatrix stores a two-dimensional
 * array, checks bounds on every indexed access, and starts every element at NaN.
 */
using System;


namespace Brimeto.Geodetic.Math
{
    public class NamespaceDoc
    {
    }

    public class DoubleComparer
    {

        /// <summary>
        /// The digit count n sets the mantissa tolerance 10^-(n-1) in the significant-digit Equals,
        /// so _3 allows a mantissa difference of 0.01.
        /// </summary>
        public enum SignificantDigits
        {
            _1  =  1
          , _2  =  2
          , _3  =  3
          , _4  =  4
          , _5  =  5
          , _6  =  6
          , _7  =  7
          , _8  =  8
          , _9  =  9
          , _10 = 10
          , _11 = 11
          , _12 = 12
          , _13 = 13
          , _14 = 14
          , _15 = 15
        }

        /// <summary>
        /// LeftAndRight tells the caller the special-number check has already decided equality;
        /// LeftOrRight means neither value was special and the caller must compare numerically.
        /// </summary>
        private enum ResultSpecification
        {
            LeftAndRight
          , LeftOrRight
        }

        /// <summary>
        /// Classifies each side as special (NaN or either infinity) and reports through the out
        /// parameter whether a decided pair counts as equal.
        /// </summary>
        private static ResultSpecification CheckForSpecialNumbers(double lhs, double rhs, bool specialNumbersAreEqual, out bool equals)
        { //------------------------------------------------------------------------|
            bool lhsSpecial = (Double.IsNaN(lhs))
                           || (Double.IsNegativeInfinity(lhs))
                           || (Double.IsPositiveInfinity(lhs));
            bool rhsSpecial = (Double.IsNaN(rhs))
                           || (Double.IsNegativeInfinity(rhs))
                           || (Double.IsPositiveInfinity(rhs));

            if ((!lhsSpecial)
              && (!rhsSpecial))
            { equals = false; return ResultSpecification.LeftOrRight; }

            // Exactly one side special: the pair is decided as unequal, since no finite number
            // matches NaN or an infinity.
            if (lhsSpecial != rhsSpecial)
            { equals = false; return ResultSpecification.LeftAndRight; }

            // Both sides special: they match only when they are the same kind. For example, NaN
            // against positive infinity stays false, and negative against positive infinity stays
            // false. specialNumbersAreEqual sets the result for same-kind pairs; both callers pass
            // true, so NaN equals NaN here.
            equals = false;
            if ((Double.IsNaN(lhs))
              && (Double.IsNaN(rhs)))        { equals = specialNumbersAreEqual; }
            if ((Double.IsNegativeInfinity(lhs))
              && (Double.IsNegativeInfinity(rhs))) { equals = specialNumbersAreEqual; }
            if ((Double.IsPositiveInfinity(lhs))
              && (Double.IsPositiveInfinity(rhs))) { equals = specialNumbersAreEqual; }

            return ResultSpecification.LeftAndRight;
        } // private static ResultSpecification CheckForSpecialNumbers

        /// <summary>
        /// Absolute-tolerance comparison; prc must not be negative. Example: Equals(1.0, 1.05, 0.1)
        /// returns true.
        /// </summary>
        public static bool Equals(double lhs, double rhs, double prc)
        { //------------------------------------------------------------------------|
            if (prc < 0.0)
            { throw new ArgumentException(); }

            bool equals;
            if      (CheckForSpecialNumbers(lhs, rhs, true, out equals) == ResultSpecification.LeftAndRight)
            { return equals; }
            
            // The bound is inclusive, so a difference exactly equal to prc counts as equal.
            return (System.Math.Abs(lhs - rhs) <= prc);
        } // public static bool Equals

        /// <summary>
        /// Splits a value into sign-carrying mantissa and integer exponent with value =
        /// mantissa·10^exponent. Example: -2500 gives Log10(2500) ≈ 3.398, exponent 3, mantissa
        /// 2.5, negated to -2.5. Zero gives 0 and 0, NaN gives NaN with Int32.MaxValue, and
        /// infinities keep their infinite mantissa with exponent 0.
        /// </summary>
        public static void MantissaExponent(double _val, out double mantissa, out int exponent)
        { //------------------------------------------------------------------------|
            double l10rhs;

            if (_val == 0.0)
            { mantissa = exponent = 0; return; }

            if (Double.IsNaN(_val))
            { double nan = Double.NaN; mantissa = nan; exponent = Int32.MaxValue; return;}

            if (Double.IsNegativeInfinity(_val))
            { mantissa = Double.NegativeInfinity; exponent = 0; return; }

            if (Double.IsPositiveInfinity(_val))
            { mantissa = Double.PositiveInfinity; exponent = 0; return; }

            // The sign is stripped because Log10 of a negative number is NaN; it is restored after
            // the division.
            double mt = System.Math.Abs(_val);

            l10rhs   = System.Math.Log10(mt);
            exponent = ((Int32) (System.Math.Floor(l10rhs)));
            mantissa = mt / System.Math.Pow(10.0, exponent);

            if (_val < 0.0)
            { mantissa *= -1; }
        } // public static void MantissaExponent

        /// <summary>
        /// Compares by significant digits after special values are handled. Both mantissas are
        /// brought to the larger exponent and then compared against a digit-based tolerance. If
        /// that fails, an absolute tolerance is tried as a fallback.
        /// </summary>
        public static bool Equals(double lhs, double rhs, SignificantDigits significantDigits, double smallNumberPrecision)
        { //------------------------------------------------------------------------|
            bool equals;
            if (CheckForSpecialNumbers(lhs, rhs, true, out equals) == ResultSpecification.LeftAndRight)
            { return equals; }


            Double rhsMT, lhsMT;
            Int32  rhsE,  lhsE;

            MantissaExponent(rhs, out rhsMT, out rhsE);
            MantissaExponent(lhs, out lhsMT, out lhsE);

            // The mantissa with the smaller exponent is scaled down by the exponent difference.
            // Example: lhs 9.99 (9.99, 0) and rhs 10.0 (1.0, 1) make lhsMT 0.999, a difference of
            // about 0.001, which passes with _3 (delta 0.01).
            if (lhsE < rhsE) { lhsMT *= System.Math.Pow(10.0, (lhsE - rhsE)); }
            else             { rhsMT *= System.Math.Pow(10.0, (rhsE - lhsE)); }

            // Example: _4 gives delta 0.001, so 123.4 and 123.6 (mantissas 1.234 and 1.236) differ
            // by about 0.002 and fail this test.
            Double delta = System.Math.Pow(10.0, -(((Int32) significantDigits) - 1));

            if (System.Math.Abs(lhsMT - rhsMT) <= delta)
            { return true; }

            // This fallback matters for values near zero, whose mantissas can differ widely. For
            // example, 1e-20 and -1e-20 have mantissas 1 and -1 but pass with smallNumberPrecision
            // 1e-19. Zero reports exponent 0, so 0 against 1e-12 scales the other mantissa to
            // 1e-12 and already passes above with _3.
            return (System.Math.Abs(lhs - rhs) <= smallNumberPrecision);
        } // public static bool Equals
    } // public class DoubleComparer

    /// <summary>
    /// The operators work on any subclass through Rows, Columns and Get, and never write to their
    /// operands.
    /// </summary>
    public abstract class Matrix
    {
        public abstract int    Rows  {get;}
        public abstract int    Columns  {get;}
        public abstract double Get(int row, int column);
        public abstract object Clone();

        protected Matrix()
        {}

        /// <summary>
        /// Both operands must have identical dimensions. The result starts as a copy of m1, and m2
        /// is added element by element.
        /// </summary>
        public static Matrix operator + (Matrix m1, Matrix m2)
        { //------------------------------------------------------------------------|
            if ((m1.Rows    != m2.Rows)
             || (m1.Columns != m2.Columns))
            { throw new ArgumentException(); }

            RectangularMatrix rFrom = RectangularMatrix.Copy(m1);

            for (int row = 0; row < m1.Rows; ++row)
                for (int col = 0; col < m1.Columns; ++col)
                    rFrom[row, col] = rFrom[row, col] + m2.Get(row, col);

            return rFrom;
        } // public static Matrix operator +

        public static Matrix operator - (Matrix m1, Matrix m2)
        {   // ---------------------------------------------------------------------|
            // Subtraction is built from scaling m2 by -1 and adding, which allocates two
            // intermediate matrices.
            return (m1 + (-1) * m2);
        } // public static Matrix operator -

        public static Matrix operator * (Matrix m, double d)
        { //------------------------------------------------------------------------|
            // Each element of a fresh copy is multiplied by d.
            RectangularMatrix rFrom = RectangularMatrix.Copy(m);

            for (int row = 0; row < m.Rows; ++row)
                for (int col = 0; col < m.Columns; ++col)
                    rFrom[row, col] = rFrom[row, col] * d;

            return rFrom;
        } // public static Matrix operator *

        public static Matrix operator * (double d, Matrix m)
        { //------------------------------------------------------------------------|
            // Forwards to the matrix-first form so both operand orders give the same result.
            return (m * d);
        } // public static Matrix operator *

        /// <summary>
        /// Matrix product m1·m2 as a new RectangularMatrix. The columns of m1 must match the rows
        /// of m2, else it throws.
        /// </summary>
        public static Matrix operator * (Matrix m1, Matrix m2)
        { //------------------------------------------------------------------------|
            if (m1.Columns != m2.Rows)
            { throw new ArgumentException(); }

            RectangularMatrix r = new RectangularMatrix(m1.Rows, m2.Columns);

            for (int row = 0; row < m1.Rows; ++row)
                for (int col = 0; col < m2.Columns; ++col)
                {
                    double sum = 0.0;
                    // Each entry is the dot product of a row of m1 with a column of m2. For
                    // example, a 2×3 times a 3×4 gives a 2×4 result, each entry summing 3
                    // products.
                    for (int k = 0; k < m1.Columns; ++k)
                        sum += m1.Get(row, k) * m2.Get(k, col);
                    r[row, col] = sum;
                }

            return r;
        } // public static Matrix operator *

        /// <summary>
        /// Builds a new swapped-dimension matrix on every access, with element (row, col) landing
        /// at (col, row).
        /// </summary>
        public Matrix Transposed
        { //------------------------------------------------------------------------|
            get
            {
                RectangularMatrix r = new RectangularMatrix(this.Columns, this.Rows);

                for (int row = 0; row < this.Rows; ++row)
                    for (int col = 0; col < this.Columns; ++col)
                        r[col, row] = this.Get(row, col);

                return r;
            }
        } // public Matrix Transposed
    } // public abstract class Matrix

    public class RectangularMatrix : Matrix
    {
        /// <summary>
        /// The array's first dimension holds rows and its second holds columns.
        /// </summary>
        private double[,] m_mat;

        protected RectangularMatrix()
        {
            m_mat = null;
        }

        /// <summary>
        /// Both dimensions must be at least 1. Elements start as NaN, so any entry never assigned
        /// shows up as NaN in later results.
        /// </summary>
        public RectangularMatrix(int rows, int columns)
        { //------------------------------------------------------------------------|
            if ((rows    < 1)
             || (columns < 1))
            { throw new System.ArgumentException(); }

            this.m_mat = new double[rows, columns];
            this.SetAllElementsTo(Double.NaN);
        } // public RectangularMatrix

        /// <summary>
        /// Accepts any Matrix, rejects zero or negative sizes, and copies values element by element
        /// through Get.
        /// </summary>
        public static RectangularMatrix Copy(Matrix from)
        { //------------------------------------------------------------------------|
            if (from.Rows < 1)
            { throw new System.ArgumentException(); }
            if (from.Columns < 1)
            { throw new System.ArgumentException(); }

            RectangularMatrix rTo = new RectangularMatrix(from.Rows, from.Columns);

            for (int row = 0; row < from.Rows; ++row)
                for (int col = 0; col < from.Columns; ++col)
                    rTo[row, col] = from.Get(row, col);

            return rTo;
        } // public static RectangularMatrix Copy

        #region public nondestructive interface
        // ---------------------------------------------------------------------|
        public override int Rows
        { //------------------------------------------------------------------------|
            get { return m_mat.GetLength(0); }
        } // public override int Rows

        public override int Columns
        { //------------------------------------------------------------------------|
            get { return m_mat.GetLength(1); }
        } // public override int Columns

        public override double Get(int row, int column)
        { //------------------------------------------------------------------------|
            return this[row, column];
        }
        #endregion

        public double this[int row, int column]
        { //------------------------------------------------------------------------|
            get
            {
                // The row and column are checked separately against the array lengths before the
                // access, for both get and set.
                if ((row < 0)
                  || (row >= this.Rows))
                    { throw new System.IndexOutOfRangeException(); }

                if ((column < 0)
                  || (column >= this.Columns))
                    { throw new System.IndexOutOfRangeException(); }

                return m_mat[row, column];
            } // get

            set
            {
                if ((row < 0)
                  || (row >= this.Rows))
                    { throw new System.IndexOutOfRangeException(); }

                if ((column < 0)
                  || (column >= this.Columns))
                    { throw new System.IndexOutOfRangeException(); }

                m_mat[row, column] = value;
            } // set
        } // public double this

        /// <summary>
        /// Writes every element through the bounds-checked indexer; the constructor uses this to
        /// fill with NaN.
        /// </summary>
        public void SetAllElementsTo(double d)
        { //------------------------------------------------------------------------|
            for(int row = 0; row < this.Rows; ++row)
                for(int col = 0; col < this.Columns; ++col)
                    this[row, col] = d;

        } // public void SetAllElementsTo

        #region public interface
        // ---------------------------------------------------------------------|
        public override object Clone()
        {
            // Returns a value copy typed as object, so callers cast it back to RectangularMatrix.
            return RectangularMatrix.Copy(this);
        }
        #endregion
    }
}
