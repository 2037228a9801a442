using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;
using System;

namespace LB_4700.EROA.System.System
{
	/// <summary>
	/// Proxy for the system object. It shares several operation ids with StdSystemStub but differs
	/// in value types and in the available operations.
	/// </summary>
	public sealed class SystemStub : RemoteStub
	{
		public SystemStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, SystemStub.STUB_SIGNATURE)
		{
		}

		public int UniqueId
		{
			get
			{
				return base.getIntValue(-1400155672);
			}
		}

		public string SerialNr
		{
			get
			{
				return base.getString16Value(-1968229322);
			}
			set
			{
				base.setString16Value(value, -1968210838);
			}
		}

		public string IdentNr
		{
			get
			{
				return base.getString16Value(1020159200);
			}
			set
			{
				base.setString16Value(value, 1020176204);
			}
		}

		public int WorkMode
		{
			get
			{
				return base.getIntValue(445506692);
			}
		}

		/// <summary>
		/// This property is encoded as a double, not the int used in StdSystemStub, even though the
		/// operation ids are identical.
		/// </summary>
		public double Time
		{
			get
			{
				return base.getDoubleValue(-675044170);
			}
			set
			{
				base.setDoubleValue(value, -675043598);
			}
		}

		public double LastValidTime
		{
			get
			{
				return base.getDoubleValue(-836569405);
			}
		}

		public sApplicationData getApplicationData()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest(-1312276689);
			sApplicationData result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Name = eiop_DataPacket.readString16();
			result.Version = eiop_DataPacket.readString8();
			// Date takes the position that StdSystemStub reads as Build, with the same 8-sized
			// encoding.
			result.Date = eiop_DataPacket.readString8();
			return result;
		}

		public void stopWatchDog()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest(1256630166);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// Each reset waits for a response inside the lock, like every other call.
		/// </summary>
		public void softReset()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest(-1918451451);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public void factoryReset()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest(1287840324);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public void deliveryReset()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest(2074169920);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public const uint STUB_SIGNATURE = 2801355955u;
	}
}
