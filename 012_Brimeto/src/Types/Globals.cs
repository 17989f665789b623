using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;


namespace Brimeto.Types
{
	internal  class Globals
	{

		public const ushort TypeId_TU8 = 1;
		public const ushort TypeId_TU16 = 2;
		public const ushort TypeId_TU32 = 3;
		public const ushort TypeId_TU64 = 4;
		public const ushort TypeId_TS8 = 5;
		public const ushort TypeId_TS16 = 6;
		public const ushort TypeId_TS32 = 7;
		public const ushort TypeId_TS64 = 8;
		public const ushort TypeId_TD32 = 9;
		public const ushort TypeId_TD64 = 10;
		public const ushort TypeId_TBool = 11;
		public const ushort TypeId_TBlob = 20;
		public const ushort TypeId_TStringA = 21;
		public const ushort TypeId_TStringW = 22;

        //This method will return the TypeInfo for the given TypeName in the TypeMapping table
        //Precondition:  None
        //Postcondition: TypeInfo is returned if match is found, and NULL if nothing is found
        public static TypeInfo GetTypeInfo(String typeName)
		{
			// Linear scan with ordinal, case-sensitive string comparison, so the first entry whose
			// TypeName matches wins.
			foreach (TypeInfo typeInfo in TypeMapping)
			{
				if (typeInfo.TypeName == typeName)
				{
					return typeInfo;
				}
			}

			// A null or unknown name falls through to here, so callers must check for null.
			return null;
		}


		/// <summary>
		/// Requires T to have a public parameterless constructor, or Activator throws. If T does
		/// not implement ICalrivoTypeSerialize, obj is returned freshly constructed and nothing is
		/// read from the reader.
		/// </summary>
		public static void UnPack<T>(BinaryReader reader, out T obj)
		{
			obj = Activator.CreateInstance<T>();
			ICalrivoTypeSerialize deserializer = obj as ICalrivoTypeSerialize;
			if (deserializer != null)
			{
				// The count argument is fixed at 1 here. The fixed-size wrappers in this file
				// ignore it.
				deserializer.ParseBinaryStream(reader, 1);
			}
		}


		// This is a helper method that aids in the serialization process of CalrivoTypes.
		public static void WriteLength(int length, BinaryWriter writer)
		{
			// Zero gets an explicit single byte, because the loop below would write nothing for
			// it. ReadLength decodes that byte back to 0.
			if (length == 0)
			{
				writer.Write((byte)0x0);
				return;
			}

			// A negative length skips this loop, so no bytes are written for it.
			while (length > 0)
			{
				// Writes the length little-end first, 7 bits per byte. Example: 300 (0x12C) gives
				// 0x2C, which gets the 0x80 flag and becomes 0xAC, then 300>>7 = 2 gives 0x02. The
				// output is AC 02.
				byte b = (byte)(length & 0x7f);

				// The shift happens inside the test, so the continuation bit is set only when more
				// significant bits remain. The last byte written therefore always has its high bit
				// clear.
				if ((length >>= 7) > 0)
				{
					b |= 0x80;
				}

				writer.Write(b);
			}
		}


		// This is a helper method that aids in the deserialization process of CalrivoTypes.
		//
		// As a side effect it also adjusts the BinaryReader to be ready to read the byte following the length.
		public static int ReadLength(BinaryReader reader)
		{

			// Inverse of WriteLength. Each byte contributes its low 7 bits at position 7*n, and
			// reading stops at the first byte without 0x80. Example: AC 02 gives 0x2C | (2 << 7) =
			// 300.
			int lengthSum = 0;
			int uiLengthShift = 0;

			byte uiTmp;
			do
			{
				// Throws EndOfStreamException if the stream ends before a byte with a clear high
				// bit is seen.
				uiTmp = reader.ReadByte();
				// The shift is done on int. A fifth byte shifts by 28, so only its low 4 bits fit
				// and the rest are lost. Lengths above int.MaxValue cannot be represented.
				lengthSum |= (uiTmp & 0x7f) << (7 * uiLengthShift);

				uiLengthShift++;
			}
			while ((uiTmp & 0x80) == 0x80);

			return lengthSum;
		}



        /// <summary>
        /// Each entry holds the wire name, the underlying CLR type, the wrapper class, the resolved
        /// name and the numeric id. The ids must match the TypeId_ constants that each wrapper's
        /// Type_Id returns. TStringA and TStringW both map to string, so a lookup by CLR type alone
        /// is ambiguous for strings.
        /// </summary>
        public static TypeInfo[] TypeMapping = new TypeInfo[] {
              new  TypeInfo("TU8", typeof(byte), typeof(TU8), "TU8", TypeId_TU8),
              new  TypeInfo("TU16", typeof(ushort), typeof(TU16), "TU16", TypeId_TU16),
              new  TypeInfo("TU32", typeof(uint), typeof(TU32), "TU32", TypeId_TU32),
              new  TypeInfo("TU64", typeof(ulong), typeof(TU64), "TU64", TypeId_TU64),
              new  TypeInfo("TS8", typeof(sbyte), typeof(TS8), "TS8", TypeId_TS8),
              new  TypeInfo("TS16", typeof(short), typeof(TS16), "TS16", TypeId_TS16),
              new  TypeInfo("TS32", typeof(int), typeof(TS32), "TS32", TypeId_TS32),
              new  TypeInfo("TS64", typeof(long), typeof(TS64), "TS64", TypeId_TS64),
              new  TypeInfo("TD32", typeof(float), typeof(TD32), "TD32", TypeId_TD32),
              new  TypeInfo("TD64", typeof(double), typeof(TD64), "TD64", TypeId_TD64),
              new  TypeInfo("TBool", typeof(bool), typeof(TBool), "TBool", TypeId_TBool),
              new  TypeInfo("TBlob", typeof(byte[]), typeof(TBlob), "TBlob", TypeId_TBlob),
              new  TypeInfo("TStringA", typeof(string), typeof(TStringA), "TStringA", TypeId_TStringA),
              new  TypeInfo("TStringW", typeof(string), typeof(TStringW), "TStringW", TypeId_TStringW)};



		/// <summary>
		/// A plain record with public mutable fields. Entries in TypeMapping are shared, so
		/// changing a field affects every lookup.
		/// </summary>
		internal  class TypeInfo
		{

            public string TypeName;

            public string ResolvedType;

            public Type CSharpType;

            public System.Type BrimetoType;

            public ushort TypeId;

            //The Constructor of the TypeInfo class. 
            public TypeInfo(string typeName, System.Type csharpType, System.Type brimetoType, string resolvedType, ushort typeId)
			{
				this.TypeName = typeName;
				this.ResolvedType = resolvedType;
				this.BrimetoType = brimetoType;
				this.CSharpType = csharpType;
				this.TypeId = typeId;
			}
		}

	}



}
