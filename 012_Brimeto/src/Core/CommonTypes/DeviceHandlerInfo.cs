/*
 * Describes a device handler as a nested DeviceInstance, a 32-bit address and an 8-bit state, with
 * value equality over those three parts. Instances compare equal when all three parts match,
 * whether they were built empty, from given values or through the setters. The == and != operators
 * share that comparison and add null handling.
 */
using System;

namespace Brimeto.Core.CommonTypes
{
    [Brimeto.Types.Data()]
    class DeviceHandlerInfo : Brimeto.Types.Devices.DeviceValueType
    {
        #region Private Fields

        private DeviceInstance _DeviceHandlerInstance;
        private Brimeto.Types.TU32 _DeviceHandlerAddress;
        private Brimeto.Types.TU8 _CurrentState;
        #endregion
        #region Public Constructors
        /// <summary>
        /// Type Id for this type
        /// </summary>
        public const ushort TypeId = 69;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceHandlerInfo()
        {
            // Each part starts as a new object, so the unconditional Equals calls on every field
            // work on a default-built instance.
            this._DeviceHandlerInstance = new DeviceInstance();
            this._DeviceHandlerAddress = new Brimeto.Types.TU32();
            this._CurrentState = new Brimeto.Types.TU8();
        }
        /// <summary>
        /// The arguments are kept by reference, not copied. Later changes made through those
        /// objects show up in this instance, and a null argument makes Equals throw on that field.
        /// </summary>
        public DeviceHandlerInfo(DeviceInstance deviceHandlerInstance, Brimeto.Types.TU32 deviceHandlerAddress, Brimeto.Types.TU8 currentState)
        {
            this._DeviceHandlerInstance = deviceHandlerInstance;
            this._DeviceHandlerAddress = deviceHandlerAddress;
            this._CurrentState = currentState;
        }
        #endregion

        public DeviceInstance DeviceHandlerInstance
        {
            get
            {
                return (_DeviceHandlerInstance);
            }
            set
            {
                _DeviceHandlerInstance = value;
            }
        }

        public Brimeto.Types.TU32 DeviceHandlerAddress
        {
            get
            {
                return (_DeviceHandlerAddress);
            }
            set
            {
                _DeviceHandlerAddress = value;
            }
        }

        public Brimeto.Types.TU8 CurrentState
        {
            get
            {
                return (_CurrentState);
            }
            set
            {
                _CurrentState = value;
            }
        }
        /// <summary>
        /// Type Id for this type
        /// </summary>
        public override ushort Type_Id
        {
            // Returns 69 through the overridden property, so code holding only a DeviceValueType
            // reference still reads this type's id.
            get { return TypeId; }
        }

        public override int GetHashCode()
        {
            // A constant hash stays consistent with Equals, since equal instances always hash
            // alike, but all instances collide in hashed collections.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // The exact-type test sends subclasses and unrelated objects to the base comparison
            // instead of the field checks below.
            if (obj.GetType() != typeof(DeviceHandlerInfo))
            {
                return base.Equals(obj);
            }

            DeviceHandlerInfo b = (DeviceHandlerInfo)obj;

            // Fields are checked in declaration order and the first mismatch returns false; the
            // nested DeviceInstance uses its own Equals.
            if (!this._DeviceHandlerInstance.Equals(b._DeviceHandlerInstance))
            {
                return false;
            }

            if (!this._DeviceHandlerAddress.Equals(b._DeviceHandlerAddress))
            {
                return false;
            }

            if (!this._CurrentState.Equals(b._CurrentState))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(DeviceHandlerInfo a, DeviceHandlerInfo b)
        {

            // Null on both sides is equal; null on only one side is unequal, either here or
            // through Equals rejecting null.
            if (System.Object.ReferenceEquals(a, null))
            {
                return (System.Object.ReferenceEquals(b, null));
            }

            return a.Equals(b);
        }
        public static bool operator !=(DeviceHandlerInfo a, DeviceHandlerInfo b)
        {
            return !(a == b);
        }
    }
}
