/*
 * Runs the Monitor page's time dialog, the data log and the Trend page against a freshly seeded
 * TestDevice. Each test checks what the UI shows and which requests reached the device log. The
 * data log tests call DoDataLog directly and sleep past the logging interval instead of waiting
 * for a timer. The Trend test logs one sample first and then hands that same manager to the page.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.DataLog;
using PC_Application.Util.Gauge;
using PC_Application.Util.Security;
using PC_Application.View.ControlPages;
using Selrelix.EROA.OrbConnector;
using Xunit;
using ZedGraph;

namespace LB4700.Tests
{
    /// <summary>
    /// The device time dialog of the Monitor page, and the data log with its Trend page.
    /// </summary>
    public class DialogAndTrendTests
    {
        /// <summary>
        /// Seeded getLiveData reply: the seventh value 321, the twelfth 1180 and the last 27 are
        /// what the tests expect as measured cps, actual HV and Pt100 temperature; the other values
        /// are not checked.
        /// </summary>
        private const string LIVE_DATA = "Measurement.getLiveData | * | int 0; int 0; int 0; int 0; int 0; int 0; float 321; float 0; float 0; float 0; int 7; float 1180; float 0; float 0; float 0; float 0; float 31; float 27";

        [Fact]
        public void MonitorSetDialogWritesTheChosenTimeAndCancelWritesNothing()
        {
            // The seeded time 90000 s is 25 hours, so the dialog is expected to start one day and
            // one hour past its base midnight.
            using (TestDevice device = new TestDevice("System.get_Time | * | double 90000"))
            using (PageHost host = new PageHost(typeof(MonitorPage), UiHelper.objects(device.connect(), UserRole.STANDARD)))
            {
                KryptonButton set = host.find<KryptonButton>("guiB_DateTimeReset");
                string shownTime = null;
                // The handler edits the time before cancelling, so the missing set_Time shows that
                // even an edited dialog writes nothing on Cancel.
                UiHelper.whenShown("Date / Time", dialog =>
                {
                    shownTime = UiHelper.find<DateTimePicker>(dialog, "guiDTP_Time").Value.ToString("dd.MM.yyyy HH:mm:ss");
                    UiHelper.find<DateTimePicker>(dialog, "guiDTP_Time").Value = new DateTime(2030, 1, 1, 6, 7, 8);
                    UiHelper.click(dialog, "Cancel");
                });
                set.PerformClick();
                Assert.Equal("02.01.2000 01:00:00", shownTime);
                Assert.DoesNotContain("set_Time", device.Log);

                UiHelper.whenShown("Date / Time", dialog =>
                {
                    // The expected text takes the day from the date picker and only the clock time
                    // from the time picker; the time picker's own date is dropped.
                    UiHelper.find<DateTimePicker>(dialog, "guiDTP_Date").Value = new DateTime(2026, 12, 24);
                    UiHelper.find<DateTimePicker>(dialog, "guiDTP_Time").Value = new DateTime(2000, 1, 1, 18, 30, 15);
                    UiHelper.click(dialog, "OK");
                });
                set.PerformClick();
                host.update();
                Assert.Equal("24.12.2026 / 18:30:15", host.find<KryptonTextBox>("guiTB_DateTime").Text);
            }
        }

        [Fact]
        public void DataLogKeepsTheNewestSamplesAtItsIntervalAndSkipsAMissingDevice()
        {
            using (TestDevice device = new TestDevice(LIVE_DATA))
            {
                LB_4700_AccessObject access = device.connect();
                // The test's App.config sets the interval to 0.2 s.
                LB4700_DataLogManager log = new LB4700_DataLogManager(2);
                log.LoadConfiguration();
                log.DoDataLog(null);
                Assert.Empty(log.DataLog);

                // Two calls within one interval give a single sample, because the second comes too
                // soon.
                log.DoDataLog(access);
                log.DoDataLog(access);
                Assert.Single(log.DataLog);
                Assert.Equal(321f, log.DataLog[0].a_fMeasurementCps);
                Assert.Equal(1180f, log.DataLog[0].a_fActualHV);
                Assert.Equal(27f, log.DataLog[0].a_fPt100Temperature);

                // After two more spaced samples the log holds two entries, and its oldest is newer
                // than this first sample, so the first was dropped to keep the count at the 2
                // given to the constructor.
                DateTime first = log.DataLog[0].a_oDateTime;
                System.Threading.Thread.Sleep(250);
                log.DoDataLog(access);
                System.Threading.Thread.Sleep(250);
                log.DoDataLog(access);
                Assert.Equal(2, log.DataLog.Count);
                Assert.True(log.DataLog[0].a_oDateTime > first);
                Assert.True(log.DataLog[1].a_oDateTime > log.DataLog[0].a_oDateTime);

                device.StandIn.stop();
                System.Threading.Thread.Sleep(250);
                log.DoDataLog(access);
                Assert.Equal(2, log.DataLog.Count);
            }
        }

        [Fact]
        public void TrendPlotsTheLoggedSamples()
        {
            using (TestDevice device = new TestDevice(LIVE_DATA))
            {
                LB_4700_AccessObject access = device.connect();
                System.Collections.Generic.Dictionary<string, object> objects = UiHelper.objects(access, UserRole.STANDARD);
                LB4700_DataLogManager log = (LB4700_DataLogManager)objects["DATA_LOG"];
                log.DoDataLog(access);
                using (PageHost host = new PageHost(typeof(Trend), objects))
                {
                    host.load();
                    host.update();
                    GraphPane pane = host.find<KryptonChart>("guiGC_Trend").GraphPane;
                    // One curve each for cps and HV, one point for the single sample; X is the
                    // sample time as an XDate, and the axis maximum must reach it so the point
                    // lies inside the plotted range.
                    Assert.Equal(2, pane.CurveList.Count);
                    Assert.Equal(1, pane.CurveList["Measurement Cps"].Points.Count);
                    Assert.Equal(321, pane.CurveList["Measurement Cps"].Points[0].Y);
                    Assert.Equal(1180, pane.CurveList["Actual HV"].Points[0].Y);
                    Assert.Equal(new XDate(log.DataLog[0].a_oDateTime).XLDate, pane.CurveList["Actual HV"].Points[0].X);
                    Assert.True(pane.XAxis.Scale.Max >= pane.CurveList["Actual HV"].Points[0].X);
                }
            }
        }
    }
}
