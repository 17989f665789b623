/*
 * Records one logged message passing from a client to a device. It holds the sending ClientInfo,
 * the target DeviceInfo, two protocol headers and the raw message bytes. ParseBinaryStream reads
 * each part in turn, so the nested objects are unpacked through the same shared routine. Equality
 * compares the five parts by delegating to their own Equals.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.XnpProtocol;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;

namespace Brimeto.Core.Supervisor
{
	[Data]
    internal class TrafficLogClient : DeviceValueType
	{
		public const ushort TypeId = 0x5481;
   
		/// <summary>
		/// Each part starts as a fresh empty instance, so Equals can call into each part without a
		/// null check.
		/// </summary>
		public TrafficLogClient()
		{
		        _from = new ClientInfo();
		        _to = new DeviceInfo();
		        _xnpHead = new XnpHeader();
		        _fiHead = new FiHeader();
		        _message = new TBlob();
		}
		
		public TrafficLogClient(ClientInfo from, DeviceInfo to, XnpHeader xnpHead, FiHeader fiHead, TBlob message)
		{
		        _from = from;
		        _to = to;
		        _xnpHead = xnpHead;
		        _fiHead = fiHead;
		        _message = message;
		        
		}
		

        ClientInfo _from;
        public ClientInfo From {
            get { return _from; }
            set { _from = value; }
       }

        DeviceInfo _to;
        public DeviceInfo To {
            get { return _to; }
            set { _to = value; }
       }

        XnpHeader _xnpHead;
        public XnpHeader XnpHead {
            get { return _xnpHead; }
            set { _xnpHead = value; }
       }

        FiHeader _fiHead;
        public FiHeader FiHead {
            get { return _fiHead; }
            set { _fiHead = value; }
       }

        TBlob _message;
        public TBlob Message {
            get { return _message; }
            set { _message = value; }
       }

		public override ushort Type_Id
		{
			get { return TypeId; }
		}
	
	
		public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// The sender and target comparisons use the field-by-field Equals of ClientInfo and
        /// DeviceInfo. The result is true only when all five parts match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if(obj.GetType() == typeof(TrafficLogClient))
            {
                TrafficLogClient struct2 = (TrafficLogClient) obj;
                if (!_from.Equals(struct2._from)) return false;
                if (!_to.Equals(struct2._to)) return false;
                if (!_xnpHead.Equals(struct2._xnpHead)) return false;
                if (!_fiHead.Equals(struct2._fiHead)) return false;
                if (!_message.Equals(struct2._message)) return false;
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator == (TrafficLogClient a, TrafficLogClient b)
        {
            if(((object)a == null)&&((object)b == null)) return true;
            if((object)a == null) return false;
            return a.Equals(b);
        }

        public static bool operator != (TrafficLogClient a, TrafficLogClient b)
        {
            return !(a == b);
        }
		
		
		/// <summary>
		/// The stream must hold sender, target, XNP header, FI header, then message, in that order.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try
			{
				Globals.UnPack(reader, out _from);
				Globals.UnPack(reader, out _to);
				Globals.UnPack(reader, out _xnpHead);
				Globals.UnPack(reader, out _fiHead);
				Globals.UnPack(reader, out _message);
				// This is reached only after all five parts unpacked without an exception. A
				// failure anywhere marks Failed and rethrows.
				Parsed = ParsedStatus.Complete;
			} catch(Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			};
		}
		
	}
}
