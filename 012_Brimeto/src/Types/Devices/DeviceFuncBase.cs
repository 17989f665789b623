using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Base of every XNP function message (request, response, event): the interface and function
    /// ids that go into the FI header, and the payload's binary form.
    /// </summary>
    internal abstract class DeviceFuncBase : ICalrivoTypeSerialize
    {
        /// <summary>
        /// The id of the interface the function belongs to.
        /// </summary>
        public virtual byte Func_InterfaceId
        {
            get { return 0; }
        }

        /// <summary>
        /// The id of the function within its interface.
        /// </summary>
        public virtual byte Func_Id
        {
            get { return 0; }
        }

        /// <summary>
        /// The function's name.
        /// </summary>
        public virtual string Func_Name
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Whether the function is internal to the protocol.
        /// </summary>
        public virtual bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Whether this is a request, a response or an event.
        /// </summary>
        public abstract CalrivoFIMessageType MessageType { get; }

        /// <summary>
        /// How far the last ParseBinaryStream got.
        /// </summary>
        [Browsable(false)]
        public ParsedStatus Parsed { get; protected set; }

        /// <summary>
        /// Writes the payload: the message's own fields, in the order its classes declare them.
        /// </summary>
        public virtual void ToBinaryStream(BinaryWriter writer)
        {
            WriteFields(this, typeof(DeviceFuncBase), writer);
        }

        /// <summary>
        /// Reads the payload into the message's own fields, in the order ToBinaryStream writes them.
        /// </summary>
        public virtual void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                ReadFields(this, typeof(DeviceFuncBase), reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// The instance fields the classes below baseType declare, base-most class first and each
        /// class's in declaration order.
        /// </summary>
        private static List<FieldInfo> OwnFields(object owner, Type baseType)
        {
            var fields = new List<FieldInfo>();
            for (Type type = owner.GetType(); type != baseType; type = type.BaseType)
            {
                fields.InsertRange(0, type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).OrderBy(field => field.MetadataToken));
            }
            return fields;
        }

        /// <summary>
        /// Writes owner's own fields as the explicit overrides do: an enum through WriteEnum, any
        /// other field through its own ToBinaryStream.
        /// </summary>
        internal static void WriteFields(object owner, Type baseType, BinaryWriter writer)
        {
            foreach (FieldInfo field in OwnFields(owner, baseType))
            {
                if (field.FieldType.IsEnum)
                {
                    CallEnum("WriteEnum", field.FieldType, field.GetValue(owner), writer);
                }
                else
                {
                    ((ICalrivoTypeSerialize)field.GetValue(owner)).ToBinaryStream(writer);
                }
            }
        }

        /// <summary>
        /// Reads owner's own fields as the explicit overrides do: an enum through ReadEnum, any
        /// other field as a new instance, as Globals.UnPack reads it.
        /// </summary>
        internal static void ReadFields(object owner, Type baseType, BinaryReader reader)
        {
            foreach (FieldInfo field in OwnFields(owner, baseType))
            {
                object value = field.FieldType.IsEnum ? CallEnum("ReadEnum", field.FieldType, reader) : Activator.CreateInstance(field.FieldType);
                field.SetValue(owner, value);
                ICalrivoTypeSerialize deserializer = value as ICalrivoTypeSerialize;
                if (deserializer != null)
                {
                    deserializer.ParseBinaryStream(reader, 1);
                }
            }
        }

        /// <summary>
        /// Calls WriteEnum or ReadEnum below for the enum type, throwing what they throw.
        /// </summary>
        private static object CallEnum(string name, Type enumType, params object[] arguments)
        {
            try
            {
                return typeof(DeviceFuncBase).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(enumType).Invoke(null, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Writes an enum field of the payload, as CalrivoSerializeRoot.WriteEnum does.
        /// </summary>
        protected static void WriteEnum<T>(object value, BinaryWriter writer)
        {
            CalrivoSerializeRoot.WriteEnum<T>(value, writer);
        }

        /// <summary>
        /// Reads an enum field of the payload, as CalrivoSerializeRoot.ReadEnum does.
        /// </summary>
        protected static T ReadEnum<T>(BinaryReader reader)
        {
            return CalrivoSerializeRoot.ReadEnum<T>(reader);
        }
    }
}
