/*
 * Each call sends a function code and an optional argument, and waits for the reply under a lock
 * on the shared communication interface. It then decodes fixed-order fields outside the lock.
 * getRepoNumber turns an ident number into a one-byte repository number, and that byte selects
 * which repository the three header getters read. The header layouts match the ones HeadersStub
 * reads back.
 */
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;

namespace LB_4700.EROA.System.StdModuleInfo
{
	/// <summary>
	/// Read-only proxy for module information stored in numbered repositories.
	/// </summary>
	public sealed class StdModuleInfoStub : RemoteStub
	{
		/// <summary>
		/// The address, the object id and this type's STUB_SIGNATURE go to the base constructor.
		/// </summary>
		public StdModuleInfoStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, StdModuleInfoStub.STUB_SIGNATURE)
		{
		}

		public byte getNumberOfRepos()
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdModuleInfoFunctionCodes.eStdModuleInfoFC_getNumberOfRepos);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			// The repository count comes back as a single byte, so it is at most 255.
			return eiop_DataPacket.readByte();
		}

		/// <summary>
		/// Returns the repository number for an ident number. The value can be passed to the header
		/// getters below.
		/// </summary>
		public byte getRepoNumber(string p_osIdentNumber)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdModuleInfoFunctionCodes.eStdModuleInfoFC_getRepoNumber);
			// The ident number uses the 16-sized string encoding, the same width as the
			// IdentNumber field in the module header reply.
			eiop_DataPacket.writeString16(p_osIdentNumber);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			// The returned byte is the value the header getters expect as their repository number.
			return eiop_DataPacket.readByte();
		}

		public StdModuleHeader getModuleHeader(byte p_btRepoNumber)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdModuleInfoFunctionCodes.eStdModuleInfoFC_getModuleHeader);
			eiop_DataPacket.writeByte(p_btRepoNumber);
			StdModuleHeader result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			// The reply has three 16-sized strings and then two integers, in the same order that
			// HeadersStub.getModuleHeader reads them.
			result.Company = eiop_DataPacket.readString16();
			result.Module = eiop_DataPacket.readString16();
			result.IdentNumber = eiop_DataPacket.readString16();
			result.Revision = eiop_DataPacket.readInt();
			result.Compatibility = eiop_DataPacket.readInt();
			return result;
		}

		public StdManufacturerHeader getManufacturerHeader(byte p_btRepoNumber)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdModuleInfoFunctionCodes.eStdModuleInfoFC_getManufacturerHeader);
			eiop_DataPacket.writeByte(p_btRepoNumber);
			StdManufacturerHeader result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			// All three manufacturer fields are 16-sized strings, read in this order.
			result.Company = eiop_DataPacket.readString16();
			result.SerialNr = eiop_DataPacket.readString16();
			result.Date = eiop_DataPacket.readString16();
			return result;
		}

		public StdTestHeader getTestHeader(byte p_btRepoNumber)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eStdModuleInfoFunctionCodes.eStdModuleInfoFC_getTestHeader);
			eiop_DataPacket.writeByte(p_btRepoNumber);
			StdTestHeader result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.SoftwareName = eiop_DataPacket.readString16();
			result.SoftwareID = eiop_DataPacket.readString16();
			// Only SoftwareVersion uses the 8-sized encoding here, and only Result uses the
			// 32-sized one. A wrong width shifts every field after it.
			result.SoftwareVersion = eiop_DataPacket.readString8();
			result.AdapterID = eiop_DataPacket.readString16();
			result.AdapterRevision = eiop_DataPacket.readInt();
			result.TotalTests = eiop_DataPacket.readInt();
			result.SuccessfulTests = eiop_DataPacket.readInt();
			result.FailedTests = eiop_DataPacket.readInt();
			result.Result = eiop_DataPacket.readString32();
			return result;
		}

		/// <summary>
		/// The constructor passes this value to the base class.
		/// </summary>
		public const uint STUB_SIGNATURE = 2908122415u;
	}
}
