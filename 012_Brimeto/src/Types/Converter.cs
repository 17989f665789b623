/*
 * Copies a byte array, element by element through the explicit byte-to-TU8 cast, into a new TU8
 * array of the same length.
 */
using System;

namespace Brimeto.Types
{
    class Converter
    {
        internal class ArrayTU8
        {
            public static TU8[] FromByte(byte[] values)
            {
                TU8[] retVal = new TU8[values.Length];
                for (int i = 0;i < values.Length;i++)
                {
                    retVal[i] = (TU8)values[i];
                }
                return retVal;
            }
        }

    }
}
