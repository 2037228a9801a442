/*
 * A client-side proxy for a remote error log object. Each call packs a function code and its
 * arguments into an EIOP packet, sends it to the remote object that the base RemoteStub addresses,
 * and decodes the reply. Sending and receiving happen under a lock on the ORB's communication
 * interface, so concurrent callers cannot interleave requests and replies on the shared link.
 * Results with several fields are read in a fixed order that must match the order in which the
 * remote side writes them.
 */
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;
using System.Runtime.InteropServices;

namespace LB_4700.EROA.System.Errors
{
	public sealed class ErrorsStub : RemoteStub
	{
		/// <summary>
		/// The address and object id select the remote instance, and STUB_SIGNATURE goes to the
		/// base class along with them.
		/// </summary>
		public ErrorsStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, ErrorsStub.STUB_SIGNATURE)
		{
		}

		/// <summary>
		/// Both log-size properties use the base class's single-byte getter, so each read is a
		/// separate round trip.
		/// </summary>
		public byte ErrLogSize
		{
			get
			{
				return this.getByteValue((int)eErrorsFunctionCodes.eErrorsFC_get_ErrLogSize);
			}
		}

		public byte ErrLogLength
		{
			get
			{
				return this.getByteValue((int)eErrorsFunctionCodes.eErrorsFC_get_ErrLogLength);
			}
		}

		/// <summary>
		/// The request carries only the index byte after the function code. The reply is read as
		/// two ints, a readString32 string, an int and a bool, in that order; reordering any read
		/// would shift every field after it.
		/// </summary>
		public errorItem viewErrorHistory(byte p_btIndex)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eErrorsFunctionCodes.eErrorsFC_viewErrorHistory);
			eiop_DataPacket.writeByte(p_btIndex);
			// result is a struct filled field by field, so the compiler requires every field to be
			// assigned before it is returned.
			errorItem result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Date = eiop_DataPacket.readInt();
			result.Descriptor = eiop_DataPacket.readInt();
			result.Help = eiop_DataPacket.readString32();
			result.PriorityCode = eiop_DataPacket.readInt();
			result.Acknowledge = eiop_DataPacket.readBool();
			return result;
		}

		/// <summary>
		/// The reply layout is the same as in viewErrorHistory, but the request carries no
		/// argument.
		/// </summary>
		public errorItem viewActualError()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eErrorsFunctionCodes.eErrorsFC_viewActualError);
			errorItem result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Date = eiop_DataPacket.readInt();
			result.Descriptor = eiop_DataPacket.readInt();
			result.Help = eiop_DataPacket.readString32();
			result.PriorityCode = eiop_DataPacket.readInt();
			result.Acknowledge = eiop_DataPacket.readBool();
			return result;
		}

		public void ackError(int p_iDescriptor)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eErrorsFunctionCodes.eErrorsFC_ackError);
			eiop_DataPacket.writeInt(p_iDescriptor);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				// The reply is received and discarded; receiving it inside the lock means the call
				// returns only after the remote side has answered.
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public void clearErrors(int p_iComponentCode)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eErrorsFunctionCodes.eErrorsFC_clearErrors);
			eiop_DataPacket.writeInt(p_iComponentCode);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public void clearAllErrors()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eErrorsFunctionCodes.eErrorsFC_clearAllErrors);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// The request carries the component code and then the index. The reply is read as a
		/// counter int, five Date ints, a descriptor int, a string and a bool.
		/// </summary>
		public errLogRecord getErrorInfo(int p_iComponentCode, byte p_btIndex)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eErrorsFunctionCodes.eErrorsFC_getErrorInfo);
			eiop_DataPacket.writeInt(p_iComponentCode);
			eiop_DataPacket.writeByte(p_btIndex);
			errLogRecord result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Counter = eiop_DataPacket.readInt();
			result.Date = eiop_DataPacket.readInt();
			result.Date_1 = eiop_DataPacket.readInt();
			result.Date_2 = eiop_DataPacket.readInt();
			result.Date_3 = eiop_DataPacket.readInt();
			result.Date_4 = eiop_DataPacket.readInt();
			result.Descriptor = eiop_DataPacket.readInt();
			result.Help = eiop_DataPacket.readString32();
			result.Acknowledged = eiop_DataPacket.readBool();
			return result;
		}

		/// <summary>
		/// The MarshalAs size only affects interop callers; managed callers get whatever
		/// readIntArray(16) returns.
		/// </summary>
		[return: MarshalAs(UnmanagedType.LPArray, SizeConst = 16)]
		public int[] getComponentList()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eErrorsFunctionCodes.eErrorsFC_getComponentList);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			return eiop_DataPacket.readIntArray(16);
		}

		public const uint STUB_SIGNATURE = 102880883u;
	}
}
