/*
 * Each call builds a request from a function code, writes any argument, then sends it and waits
 * for the reply while holding a lock on the ORB's shared communication interface. The reply fields
 * are decoded from the local packet after the lock is released. The log and the summary are each
 * read by asking for the entry count first and then fetching single entries by a one-byte entry
 * number. The clear and acknowledge calls still read their empty replies, so the link stays in
 * step.
 */
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;

namespace LB_4700.EROA.System.StdEvents
{
	/// <summary>
	/// Client-side proxy for the device's standard event log and event summary. Counts are returned
	/// as single bytes, so entry numbers fit in 0..255.
	/// </summary>
	public sealed class StdEventsStub : RemoteStub
	{
		/// <summary>
		/// The address, the object id and this type's STUB_SIGNATURE are all handed to the base
		/// constructor.
		/// </summary>
		public StdEventsStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, StdEventsStub.STUB_SIGNATURE)
		{
		}

		/// <summary>
		/// In the reply, Severity is a single byte read between the description and the flag.
		/// </summary>
		public StdActiveEvent viewActive()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_viewActive);
			StdActiveEvent result;
			// Sending and receiving inside one lock stops another stub that uses the same
			// interface from slipping its request between them and taking this reply.
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			// The reply is three integers, a 32-sized string, a byte and a bool, read in that
			// order. Reading them in any other order shifts every later value.
			result.Time = eiop_DataPacket.readInt();
			result.ComponentCode = eiop_DataPacket.readInt();
			result.ServiceCode = eiop_DataPacket.readInt();
			result.ServiceCodeDescription = eiop_DataPacket.readString32();
			result.Severity = eiop_DataPacket.readByte();
			result.Acknowledge = eiop_DataPacket.readBool();
			return result;
		}

		/// <summary>
		/// The argument is a component code, not an entry number, and it is written as a full
		/// integer.
		/// </summary>
		public void acknowledge(int p_iComponentCode)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_acknowledge);
			eiop_DataPacket.writeInt(p_iComponentCode);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				// This reply carries no fields but is still read, so the next request on the link
				// does not receive it.
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public byte getNumberOfLogEntries()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_getNumberOfLogEntries);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			// A single byte cannot report more than 255 entries.
			return eiop_DataPacket.readByte();
		}

		/// <summary>
		/// This reply has the same layout as viewActive, except that its last flag is InOut rather
		/// than Acknowledge.
		/// </summary>
		public StdEventLogEntry getLogEntry(byte p_btEntryNumber)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_getLogEntry);
			// The entry number is the only argument and is written as one byte.
			eiop_DataPacket.writeByte(p_btEntryNumber);
			StdEventLogEntry result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Time = eiop_DataPacket.readInt();
			result.ComponentCode = eiop_DataPacket.readInt();
			result.ServiceCode = eiop_DataPacket.readInt();
			result.ServiceCodeDescription = eiop_DataPacket.readString32();
			result.Severity = eiop_DataPacket.readByte();
			result.InOut = eiop_DataPacket.readBool();
			return result;
		}

		/// <summary>
		/// This call sends no argument, and its reply is only consumed.
		/// </summary>
		public void clearLog()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_clearLog);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public byte getNumberOfSummaryEntries()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_getNumberOfSummaryEntries);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			return eiop_DataPacket.readByte();
		}

		public StdEventSummaryEntry getSummaryEntry(byte p_btEntryNumber)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_getSummaryEntry);
			eiop_DataPacket.writeByte(p_btEntryNumber);
			StdEventSummaryEntry result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			// The reply holds nine integers in order: a counter, three in/out time pairs, a
			// component code and a service code. A 32-sized string comes last.
			result.Counter = eiop_DataPacket.readInt();
			result.TimeIn1 = eiop_DataPacket.readInt();
			result.TimeOut1 = eiop_DataPacket.readInt();
			result.TimeIn2 = eiop_DataPacket.readInt();
			result.TimeOut2 = eiop_DataPacket.readInt();
			result.TimeIn3 = eiop_DataPacket.readInt();
			result.TimeOut3 = eiop_DataPacket.readInt();
			result.ComponentCode = eiop_DataPacket.readInt();
			result.ServiceCode = eiop_DataPacket.readInt();
			// The string is read only after all nine integers above.
			result.ServiceCodeDescription = eiop_DataPacket.readString32();
			return result;
		}

		public void clearSummary()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdEventsFunctionCodes.eStdEventsFC_clearSummary);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// The constructor passes this value to the base class.
		/// </summary>
		public const uint STUB_SIGNATURE = 3448580556u;
	}
}
