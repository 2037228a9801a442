/*
 * A proxy for a remote standard-system object. Its properties map one-to-one onto function codes
 * and go through the base class's typed get/set helpers, each one a full round trip. reset and
 * getApplicationData build their own packets and exchange them under the lock on the ORB's
 * communication interface.
 */
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;
using System;

namespace LB_4700.EROA.System.StdSystem
{
	public sealed class StdSystemStub : RemoteStub
	{
		public StdSystemStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, StdSystemStub.STUB_SIGNATURE)
		{
		}

		public int UniqueId
		{
			get
			{
				return base.getIntValue((int)eStdSystemFunctionCodes.eStdSystemFC_get_UniqueId);
			}
		}

		/// <summary>
		/// The getter and setter use separate function codes, so reading the value right after
		/// setting it sends a second request.
		/// </summary>
		public string SerialNr
		{
			get
			{
				return base.getString16Value((int)eStdSystemFunctionCodes.eStdSystemFC_get_SerialNr);
			}
			set
			{
				base.setString16Value(value, (int)eStdSystemFunctionCodes.eStdSystemFC_set_SerialNr);
			}
		}

		public string IdentNr
		{
			get
			{
				return base.getString16Value((int)eStdSystemFunctionCodes.eStdSystemFC_get_IdentNr);
			}
			set
			{
				base.setString16Value(value, (int)eStdSystemFunctionCodes.eStdSystemFC_set_IdentNr);
			}
		}

		public int Time
		{
			get
			{
				return base.getIntValue((int)eStdSystemFunctionCodes.eStdSystemFC_get_Time);
			}
			set
			{
				base.setIntValue(value, (int)eStdSystemFunctionCodes.eStdSystemFC_set_Time);
			}
		}

		public byte NE107_Status
		{
			get
			{
				return base.getByteValue((int)eStdSystemFunctionCodes.eStdSystemFC_get_NE107_Status);
			}
		}

		public byte DeviceState
		{
			get
			{
				return base.getByteValue((int)eStdSystemFunctionCodes.eStdSystemFC_get_DeviceState);
			}
		}

		/// <summary>
		/// p_iCode is sent unchanged as an int, and the empty reply is received before the method
		/// returns.
		/// </summary>
		public void reset(int p_iCode)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdSystemFunctionCodes.eStdSystemFC_reset);
			eiop_DataPacket.writeInt(p_iCode);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// The reply is read as Name with readString16, then Version and Build with readString8.
		/// All three struct fields must be assigned before return.
		/// </summary>
		public StdAppData getApplicationData()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdSystemFunctionCodes.eStdSystemFC_getApplicationData);
			StdAppData result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Name = eiop_DataPacket.readString16();
			result.Version = eiop_DataPacket.readString8();
			result.Build = eiop_DataPacket.readString8();
			return result;
		}

		public const uint STUB_SIGNATURE = 2649143021u;
	}
}
