/*
 * A proxy for a remote system object with the same shape as the standard-system stub, except for a
 * double-valued Time, read-only WorkMode and LastValidTime, and four commands without parameters.
 * Properties call the base class's typed helpers. Each command sends a packet holding only its
 * function code and waits for the reply under the lock on the ORB's communication interface.
 */
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;
using System;

namespace LB_4700.EROA.System.System
{
	public sealed class SystemStub : RemoteStub
	{
		public SystemStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, SystemStub.STUB_SIGNATURE)
		{
		}

		public int UniqueId
		{
			get
			{
				return base.getIntValue((int)eSystemFunctionCodes.eSystemFC_get_UniqueId);
			}
		}

		public string SerialNr
		{
			get
			{
				return base.getString16Value((int)eSystemFunctionCodes.eSystemFC_get_SerialNr);
			}
			set
			{
				base.setString16Value(value, (int)eSystemFunctionCodes.eSystemFC_set_SerialNr);
			}
		}

		public string IdentNr
		{
			get
			{
				return base.getString16Value((int)eSystemFunctionCodes.eSystemFC_get_IdentNr);
			}
			set
			{
				base.setString16Value(value, (int)eSystemFunctionCodes.eSystemFC_set_IdentNr);
			}
		}

		public int WorkMode
		{
			get
			{
				return base.getIntValue((int)eSystemFunctionCodes.eSystemFC_get_WorkMode);
			}
		}

		/// <summary>
		/// This Time travels as a double through getDoubleValue and setDoubleValue, whereas
		/// StdSystemStub.Time is an int, so the two are not interchangeable.
		/// </summary>
		public double Time
		{
			get
			{
				return base.getDoubleValue((int)eSystemFunctionCodes.eSystemFC_get_Time);
			}
			set
			{
				base.setDoubleValue(value, (int)eSystemFunctionCodes.eSystemFC_set_Time);
			}
		}

		public double LastValidTime
		{
			get
			{
				return base.getDoubleValue((int)eSystemFunctionCodes.eSystemFC_get_LastValidTime);
			}
		}

		/// <summary>
		/// The reply is read as Name with readString16, then Version and Date with readString8. The
		/// struct needs all three fields assigned.
		/// </summary>
		public sApplicationData getApplicationData()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eSystemFunctionCodes.eSystemFC_getApplicationData);
			sApplicationData result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Name = eiop_DataPacket.readString16();
			result.Version = eiop_DataPacket.readString8();
			result.Date = eiop_DataPacket.readString8();
			return result;
		}

		/// <summary>
		/// The four commands from here on differ only in their function code, and nothing in their
		/// replies is read.
		/// </summary>
		public void stopWatchDog()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eSystemFunctionCodes.eSystemFC_stopWatchDog);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public void softReset()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eSystemFunctionCodes.eSystemFC_softReset);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public void factoryReset()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eSystemFunctionCodes.eSystemFC_factoryReset);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public void deliveryReset()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eSystemFunctionCodes.eSystemFC_deliveryReset);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// This value is passed to the base constructor together with the address and object id.
		/// </summary>
		public const uint STUB_SIGNATURE = 2801355955u;
	}
}
