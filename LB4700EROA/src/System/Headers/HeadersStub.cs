/*
 * A proxy for a remote object that stores identification headers for modules selected by an IIC
 * address byte, and a raw repository per component. Each set method writes a header struct field
 * by field, with the IIC address last. The matching get method sends only that address and reads
 * the same fields back in the same order, using the same string read/write variants. Every
 * exchange runs under a lock on the ORB's communication interface, so a request and its reply stay
 * paired when several threads share the link.
 */
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;
using System.Runtime.InteropServices;

namespace LB_4700.EROA.System.Headers
{
	public sealed class HeadersStub : RemoteStub
	{
		public HeadersStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId) : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, HeadersStub.STUB_SIGNATURE)
		{
		}

		/// <summary>
		/// The order of fields and the writer used for each one (writeString16 or writeInt) form
		/// the layout the remote object decodes. getModuleHeader reads it back the same way, so
		/// change both together.
		/// </summary>
		public void setModuleHeader(moduleHeader p_stHeader, byte p_btIIC_Address)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_setModuleHeader);
			eiop_DataPacket.writeString16(p_stHeader.Company);
			eiop_DataPacket.writeString16(p_stHeader.Module);
			eiop_DataPacket.writeString16(p_stHeader.IdentNumber);
			eiop_DataPacket.writeInt(p_stHeader.Revision);
			eiop_DataPacket.writeInt(p_stHeader.Compatibility);
			eiop_DataPacket.writeByte(p_btIIC_Address);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// moduleHeader is a struct assigned field by field, so every field must be read here for
		/// the method to compile.
		/// </summary>
		public moduleHeader getModuleHeader(byte p_btIIC_Address)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_getModuleHeader);
			eiop_DataPacket.writeByte(p_btIIC_Address);
			moduleHeader result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Company = eiop_DataPacket.readString16();
			result.Module = eiop_DataPacket.readString16();
			result.IdentNumber = eiop_DataPacket.readString16();
			result.Revision = eiop_DataPacket.readInt();
			result.Compatibility = eiop_DataPacket.readInt();
			return result;
		}

		/// <summary>
		/// Only three writeString16 fields come before the address byte, and getManufactureHeader
		/// reads back the same three.
		/// </summary>
		public void setManufactureHeader(manufactureHeader p_stHeader, byte p_btIIC_Address)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_setManufactureHeader);
			eiop_DataPacket.writeString16(p_stHeader.Company);
			eiop_DataPacket.writeString16(p_stHeader.SerialNr);
			eiop_DataPacket.writeString16(p_stHeader.Date);
			eiop_DataPacket.writeByte(p_btIIC_Address);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public manufactureHeader getManufactureHeader(byte p_btIIC_Address)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_getManufactureHeader);
			eiop_DataPacket.writeByte(p_btIIC_Address);
			manufactureHeader result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.Company = eiop_DataPacket.readString16();
			result.SerialNr = eiop_DataPacket.readString16();
			result.Date = eiop_DataPacket.readString16();
			return result;
		}

		/// <summary>
		/// SoftwareVersion uses writeString8 and Result uses writeString32, while the other text
		/// fields use writeString16. getTestHeader mirrors these choices, and a mismatch would
		/// misalign every following field.
		/// </summary>
		public void setTestHeader(testHeader p_stHeader, byte p_btIIC_Address)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_setTestHeader);
			eiop_DataPacket.writeString16(p_stHeader.SoftwareName);
			eiop_DataPacket.writeString16(p_stHeader.SoftwareID);
			eiop_DataPacket.writeString8(p_stHeader.SoftwareVersion);
			eiop_DataPacket.writeString16(p_stHeader.AdapterID);
			eiop_DataPacket.writeInt(p_stHeader.AdapterRevision);
			eiop_DataPacket.writeInt(p_stHeader.TotalTests);
			eiop_DataPacket.writeInt(p_stHeader.SuccessfulTests);
			eiop_DataPacket.writeInt(p_stHeader.FailedTests);
			eiop_DataPacket.writeString32(p_stHeader.Result);
			eiop_DataPacket.writeByte(p_btIIC_Address);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		public testHeader getTestHeader(byte p_btIIC_Address)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_getTestHeader);
			eiop_DataPacket.writeByte(p_btIIC_Address);
			testHeader result;
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			result.SoftwareName = eiop_DataPacket.readString16();
			result.SoftwareID = eiop_DataPacket.readString16();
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
		/// The repository is identified only by component code, whereas the header methods use an
		/// IIC address.
		/// </summary>
		public void eraseRepository(int p_iComponentCode)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_eraseRepository);
			eiop_DataPacket.writeInt(p_iComponentCode);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
		}

		/// <summary>
		/// Each call returns readByteArray(64) for the given component and offset, so covering more
		/// than that takes several calls with different offsets. The MarshalAs size only affects
		/// interop marshalling.
		/// </summary>
		[return: MarshalAs(UnmanagedType.LPArray, SizeConst = 64)]
		public byte[] dumpRepository(int p_iComponentCode, int p_iOffset)
		{
			EIOP_DataPacket eiop_DataPacket = base.prepareDataRequest((int)eHeadersFunctionCodes.eHeadersFC_dumpRepository);
			eiop_DataPacket.writeInt(p_iComponentCode);
			eiop_DataPacket.writeInt(p_iOffset);
			lock (this.a_oORB.CommunicationInterface)
			{
				base.sendDataRequest(eiop_DataPacket);
				eiop_DataPacket = base.receiveDataResponse();
			}
			return eiop_DataPacket.readByteArray(64);
		}

		public const uint STUB_SIGNATURE = 3982689419u;
	}
}
