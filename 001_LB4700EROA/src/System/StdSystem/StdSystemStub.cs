using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;
using System;

namespace LB_4700.EROA.System.StdSystem
{
	/// <summary>
	/// Proxy for the standard system object. Each setter uses its own operation id, separate from
	/// the getter's id.
	/// </summary>
	public sealed class StdSystemStub : RemoteStub
	{
		public StdSystemStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, StdSystemStub.STUB_SIGNATURE)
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

		/// <summary>
		/// Time is carried as an int here, but SystemStub sends it as a double under the same ids.
		/// The stub type must match the device object.
		/// </summary>
		public int Time
		{
			get
			{
				return base.getIntValue(-675044170);
			}
			set
			{
				base.setIntValue(value, -675043598);
			}
		}

		public byte NE107_Status
		{
			get
			{
				return base.getByteValue(506812185);
			}
		}

		public byte DeviceState
		{
			get
			{
				return base.getByteValue(1322702021);
			}
		}

		/// <summary>
		/// The response is read even when the code triggers a reset, so the link stays paired.
		/// </summary>
		public void reset(int p_iCode)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest(1636124867);
			eiop_DataPacket.writeInt(p_iCode);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// The reply is three strings: Name at the 16 size, then Version and Build at the 8 size.
		/// </summary>
		public StdAppData getApplicationData()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest(-1312276689);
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
