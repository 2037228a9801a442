/*
 * Connects an LB_4700_AccessObject to a TestDevice over the network link and checks three things.
 * Values written through the Detector and System stubs read back and appear in the device log.
 * Seeded replies decode into errorItem and errLogRecord fields while an error status throws.
 * Connecting fails for a wrong address or a stopped device.
 */
using System;
using LB_4700.EROA.System.Errors;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.OrbConnector;
using Xunit;

namespace LB4700.Tests
{
    /// <summary>
    /// The ORB replacement against the device stand-in, through LB_4700_AccessObject.
    /// </summary>
    public class OrbTests
    {
        [Fact]
        public void WrittenPropertyIsReadBackAndRequestsArePrinted()
        {
            using (TestDevice device = new TestDevice())
            {
                LB_4700_AccessObject access = device.connect();
                access.Detector.HV_Manual = 1234.5f;
                access.System.SerialNr = "SN-42";
                Assert.Equal(1234.5f, access.Detector.HV_Manual);
                Assert.Equal("SN-42", access.System.SerialNr);
                // A property neither written nor seeded reads back as zero.
                Assert.Equal(0f, access.Detector.HV_Default);
                Assert.Contains("Detector.set_HV_Manual(1234.5)", device.Log);
                // The log quotes strings and prints 1234.5 as written.
                Assert.Contains("System.set_SerialNr(\"SN-42\")", device.Log);
            }
        }

        [Fact]
        public void SeededRecordsAreDecodedAndErrorStatusesThrow()
        {
            // Each seed names a call, its arguments or * for any, and the reply fields in order; a
            // reply starting with ! is an error status, so getErrorInfo(7, 1), matching only the
            // last seed, throws.
            using (TestDevice device = new TestDevice(
                "Errors.viewActualError | * | int 86400; int 0x1234; str32 HV out of range; int 2; bool true",
                "Errors.getErrorInfo | int 7; byte 0 | int 3; int 1; int 2; int 3; int 4; int 5; int 77; str32 Overheat; bool false",
                "Errors.getErrorInfo | * | !eEAO_READ_ERROR"))
            {
                LB_4700_AccessObject access = device.connect();
                errorItem actual = access.Errors.viewActualError();
                Assert.Equal(86400, actual.Date);
                Assert.Equal(0x1234, actual.Descriptor);
                Assert.Equal("HV out of range", actual.Help);
                Assert.Equal(2, actual.PriorityCode);
                Assert.True(actual.Acknowledge);

                errLogRecord record = access.Errors.getErrorInfo(7, 0);
                // Fields decode in seeded order: Counter 3, Date to Date_4 as 1 to 5, Descriptor
                // 77, then Help and a bool.
                Assert.Equal(new[] { 3, 1, 2, 3, 4, 5, 77 }, new[] { record.Counter, record.Date, record.Date_1, record.Date_2, record.Date_3, record.Date_4, record.Descriptor });
                Assert.Equal("Overheat", record.Help);

                Exception past = Assert.ThrowsAny<Exception>(() => access.Errors.getErrorInfo(7, 1));
                Assert.Contains("eEAO_READ_ERROR", past.Message);
                // the link stays usable after an error status
                Assert.Equal(0x1234, access.Errors.viewActualError().Descriptor);
            }
        }

        [Fact]
        public void ConnectThrowsWhenNoDeviceAnswers()
        {
            using (TestDevice device = new TestDevice())
            {
                // One above TestDevice.ADDRESS gets no answer and throws, while 0xFFFFFFFF still
                // yields an object with its Errors stub.
                Assert.ThrowsAny<Exception>(() => new LB_4700_AccessObject(new ORB_NetworkCommunication("127.0.0.1", device.StandIn.Port), 0, TestDevice.ADDRESS + 1));
                Assert.NotNull(new LB_4700_AccessObject(new ORB_NetworkCommunication("127.0.0.1", device.StandIn.Port), 0, 0xFFFFFFFF).Errors);
                // Once the device is stopped, connect throws too.
                device.StandIn.stop();
                Assert.ThrowsAny<Exception>(() => device.connect());
            }
        }
    }
}
