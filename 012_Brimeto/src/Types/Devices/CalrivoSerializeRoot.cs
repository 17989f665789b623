using System;
using System.IO;

namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Writes and reads enum values in their underlying integer width, little-endian as
    /// BinaryWriter and BinaryReader do; also callable as extensions of the value and the reader.
    /// </summary>
    internal static class CalrivoSerializeRoot
    {
        /// <summary>
        /// Writes the enum value in the width of its underlying type (1, 2, 4 or 8 bytes).
        /// </summary>
        public static void WriteEnum<T>(this T value, BinaryWriter writer)
        {
            WriteEnum<T>((object)value, writer);
        }

        /// <summary>
        /// Writes a boxed value of enum type T in the width of T's underlying type.
        /// </summary>
        public static void WriteEnum<T>(object value, BinaryWriter writer)
        {
            Type underlying = Enum.GetUnderlyingType(typeof(T));
            object number = Convert.ChangeType(value, underlying);
            switch (Type.GetTypeCode(underlying))
            {
                case TypeCode.Byte: writer.Write((byte)number); break;
                case TypeCode.SByte: writer.Write((sbyte)number); break;
                case TypeCode.UInt16: writer.Write((ushort)number); break;
                case TypeCode.Int16: writer.Write((short)number); break;
                case TypeCode.UInt32: writer.Write((uint)number); break;
                case TypeCode.Int32: writer.Write((int)number); break;
                case TypeCode.UInt64: writer.Write((ulong)number); break;
                default: writer.Write((long)number); break;
            }
        }

        /// <summary>
        /// Reads an enum value written by WriteEnum.
        /// </summary>
        public static T ReadEnum<T>(this BinaryReader reader)
        {
            Type underlying = Enum.GetUnderlyingType(typeof(T));
            object number;
            switch (Type.GetTypeCode(underlying))
            {
                case TypeCode.Byte: number = reader.ReadByte(); break;
                case TypeCode.SByte: number = reader.ReadSByte(); break;
                case TypeCode.UInt16: number = reader.ReadUInt16(); break;
                case TypeCode.Int16: number = reader.ReadInt16(); break;
                case TypeCode.UInt32: number = reader.ReadUInt32(); break;
                case TypeCode.Int32: number = reader.ReadInt32(); break;
                case TypeCode.UInt64: number = reader.ReadUInt64(); break;
                default: number = reader.ReadInt64(); break;
            }
            return (T)Enum.ToObject(typeof(T), number);
        }

        /// <summary>
        /// Reads a value of type T from the stream, as Globals.UnPack does.
        /// </summary>
        public static void UnPack<T>(this BinaryReader reader, out T obj)
        {
            Globals.UnPack(reader, out obj);
        }
    }
}
