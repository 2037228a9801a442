/*
 * Opens each control page in a PageHost over a seeded TestDevice with a chosen UserRole, drives it
 * with load and update as MainForm does, and checks the shown text against the seeds and the
 * device log against the expected writes. The tests cover the monitor, info, reset, detector,
 * plateau, error history, error summary and test-data pages and the Pt100 wizard. Dialogs are
 * answered by handlers registered with UiHelper.whenShown before the click that opens them, and
 * protected handlers such as OnKeyPress and OnSelectedValueChanged are raised by reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.InputOutput;
using PC_Application.Util.PropertyControls;
using PC_Application.Util.Security;
using PC_Application.View.ControlPages;
using Selrelix.EROA.OrbConnector;
using Xunit;

namespace LB4700.Tests
{
    /// <summary>
    /// Each page created as MainForm.loadPages creates it, over a device stand-in seeded here,
    /// loaded and updated as MainForm does.
    /// </summary>
    public class PageTests
    {
        [Fact]
        public void MonitorShowsWorkModeTimeAndLiveData()
        {
            // The live-data reply has 18 fields; by the asserts, the 7th (321) is the count rate,
            // the 12th (1180) the actual HV, and the last two, 31 and 27, the temperature and
            // Pt100.
            using (TestDevice device = new TestDevice(
                "System.get_WorkMode | * | int 4",
                "System.get_Time | * | double 90000",
                "Measurement.getLiveData | * | int 0; int 0; int 0; int 0; int 0; int 0; float 321; float 0; float 0; float 0; int 4; float 1180; float 0; float 0; float 0; float 0; float 31; float 27"))
            using (PageHost host = new PageHost(typeof(MonitorPage), UiHelper.objects(device.connect(), UserRole.STANDARD)))
            {
                host.load();
                host.update();
                Assert.Equal("OUT OF SPEC", host.find<KryptonTextBox>("guiTB_WorkMode").Text);
                // 90000 seconds is one day and one hour after 01.01.2000 00:00:00, shown as
                // 02.01.2000 / 01:00:00; work mode 4 shows as OUT OF SPEC.
                Assert.Equal("02.01.2000 / 01:00:00", host.find<KryptonTextBox>("guiTB_DateTime").Text);
                Assert.Equal(321f, host.find<ValueTextBox>("guiVTB_MeasurementCps").Value);
                Assert.Equal(1180f, host.find<ValueTextBox>("guiVTB_ActualHV").Value);
                Assert.Equal(31f, host.find<ValueTextBox>("guiVTB_Temperature").Value);
                Assert.Equal(27f, host.find<ValueTextBox>("guiVTB_Pt100").Value);
            }
        }

        [Fact]
        public void InfoListsApplicationDataAndModulesOnceSortedAndWritesTheSerialNumber()
        {
            // Only module bytes 160 and 162 have headers; every other module answers with a read
            // error, so two rows result.
            using (TestDevice device = new TestDevice(
                "System.getApplicationData | * | str16 Firmware X; str8 3.1; str8 01.02.26",
                "System.get_UniqueId | * | int 0x12ABCDEF",
                "System.get_SerialNr | * | str16 SN-1",
                "Headers.getModuleHeader | byte 160 | str16 Co; str16 Mainboard; str16 100; int 3; int 1",
                "Headers.getModuleHeader | byte 162 | str16 Co; str16 Detector; str16 200; int 2; int 1",
                "Headers.getModuleHeader | * | !eEAO_READ_ERROR",
                "Headers.getTestHeader | * | str16 T; str16 T; str8 1; str16 A; int 1; int 1; int 1; int 0; str32 0"))
            using (PageHost host = new PageHost(typeof(InfoPage), UiHelper.objects(device.connect(), UserRole.MAINTENANCE)))
            {
                host.load();
                // The second load must not repeat rows: the grid still holds two modules.
                host.load();
                Assert.Equal("Firmware X", host.find<KryptonLabel>("guiKL_SoftwareName").Values.Text);
                Assert.Equal("3.1", host.find<KryptonLabel>("guiKL_SoftwareVersion").Values.ExtraText);
                // The seeded id 0x12ABCDEF shows as 11259375, which is 0xABCDEF, its low 24 bits.
                Assert.Equal("11259375", host.find<KryptonLabel>("guiKL_DeviceID").Values.Text);
                DataGridView modules = host.find<KryptonDataGridView>("guiKDG_ModulInfo");
                Assert.Equal(2, modules.Rows.Count);
                // Rows come sorted, Detector before Mainboard, though its module byte 162 is the
                // higher.
                Assert.Equal("Detector", modules.Rows[0].Cells["Module"].Value);
                Assert.Equal("OK", modules.Rows[1].Cells["TestState"].Value);

                KryptonTextBox serial = host.find<KryptonTextBox>("guiTB_SerialNr");
                Assert.Equal("SN-1", serial.Text);
                serial.Text = "SN-2";
                // The write follows an Enter key press, raised through the protected OnKeyPress
                // since no key is typed.
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(serial, new object[] { new KeyPressEventArgs('\r') });
                Assert.Contains("System.set_SerialNr(\"SN-2\")", device.Log);
            }
        }

        [Fact]
        public void ResetSendsResetsAndMinMaxResetOnlyForAdmin()
        {
            using (TestDevice device = new TestDevice())
            {
                LB_4700_AccessObject access = device.connect();
                // For the STANDARD role the min/max temperature reset button is hidden.
                using (PageHost standard = new PageHost(typeof(ResetPage), UiHelper.objects(access, UserRole.STANDARD)))
                {
                    Assert.False(standard.find<KryptonButton>("guiB_TemperatureReset").Visible);
                }
                using (PageHost host = new PageHost(typeof(ResetPage), UiHelper.objects(access, UserRole.ADMIN)))
                {
                    host.find<KryptonButton>("guiB_SoftReset").PerformClick();
                    // Answering No leaves factoryReset out of the log; the Yes handler set before
                    // the second click sends it.
                    UiHelper.whenShown("Factory reset", form => UiHelper.click(form, "No"));
                    host.find<KryptonButton>("guiB_FactoryReset").PerformClick();
                    Assert.DoesNotContain("factoryReset", device.Log);
                    UiHelper.whenShown("Factory reset", form => UiHelper.click(form, "Yes"));
                    host.find<KryptonButton>("guiB_FactoryReset").PerformClick();
                    // No handler is set for the soft or min/max reset; their calls appear in the
                    // log directly.
                    host.find<KryptonButton>("guiB_TemperatureReset").PerformClick();
                    Assert.Contains("System.softReset()", device.Log);
                    Assert.Contains("System.factoryReset()", device.Log);
                    Assert.Contains("TempControl.resetMinMax()", device.Log);
                }
            }
        }

        [Fact]
        public void DetectorBasicShowsValuesAndWritesHvAndScaledThreshold()
        {
            // ThControl 0.17 shows multiplied by 1000 as 170, and an entry of 250 is written back
            // divided by 1000 as 0.25.
            using (TestDevice device = new TestDevice(
                "Detector.get_DetectorCode | * | byte 13",
                "Detector.get_WorkMode | * | byte 1",
                "Detector.get_HV_Default | * | float 1100",
                "Detector.get_HV_Manual | * | float 1150",
                "Detector.get_ThControl | * | float 0.17"))
            using (PageHost host = new PageHost(typeof(DetectorBasicPage), UiHelper.objects(device.connect(), UserRole.ADMIN)))
            {
                host.load();
                host.update();
                Assert.Equal("1100", host.find<PropertyTextBox>("guiPTB_DefaultHV").Text);
                Assert.StartsWith("13", host.find<KryptonComboBox>("guiCB_DetectorCode").Text);
                Assert.True(host.find<PropertyTextBox>("guiPTB_ManualHV").Enabled);
                Assert.Equal("170", host.find<PropertyTextBox>("guiPTB_ThresholdCtrl").Text);

                PropertyTextBox manual = host.find<PropertyTextBox>("guiPTB_ManualHV");
                manual.Text = "1300";
                // PageHost.validated raises the box's validation, which writes 1300; the log
                // prints it without decimals.
                PageHost.validated(manual);
                PropertyTextBox threshold = host.find<PropertyTextBox>("guiPTB_ThresholdCtrl");
                // The focused threshold box keeps the typed 250 through update, so a refresh does
                // not overwrite an entry in progress.
                threshold.Focus();
                threshold.Text = "250";
                host.update();
                Assert.Equal("250", threshold.Text);
                PageHost.validated(threshold);
                Assert.Contains("Detector.set_HV_Manual(1300)", device.Log);
                Assert.Contains("Detector.set_ThControl(0.25)", device.Log);
            }
        }

        [Fact]
        public void DetectorAdvancedShowsTimeConstantsAndWritesAChangedOne()
        {
            using (TestDevice device = new TestDevice(
                "Detector.get_MeasurementRC | * | float 10",
                "Detector.get_HV_Average | * | float 1249.8"))
            {
                LB_4700_AccessObject access = device.connect();
                using (PageHost host = new PageHost(typeof(DetectorAdvancedPage), UiHelper.objects(access, UserRole.ADMIN)))
                {
                    host.load();
                    host.update();
                    Assert.Equal("1249.8", host.find<PropertyTextBox>("guiPTB_HV_Average").Text);
                    PropertyTextBox measurementRC = host.find<PropertyTextBox>("guiPTB_MeasurementRC");
                    // MeasurementRC 10 shows with one decimal as 10.0, while HV_Average shows
                    // 1249.8 as seeded.
                    Assert.Equal("10.0", measurementRC.Text);
                    measurementRC.Text = "12.5";
                    PageHost.validated(measurementRC);
                    Assert.Contains("Detector.set_MeasurementRC(12.5)", device.Log);
                }
                // A second host on the same access object reads 12.5, the value the first one
                // wrote.
                using (PageHost host = new PageHost(typeof(DetectorAdvancedPage), UiHelper.objects(access, UserRole.ADMIN)))
                {
                    host.load();
                    Assert.Equal("12.5", host.find<PropertyTextBox>("guiPTB_MeasurementRC").Text);
                }
            }
        }

        [Fact]
        public void PlateauListsTheSeededRecordsOnce()
        {
            // The byte arguments are detector and record index: detector 0 has three seeded
            // records, detector 1 one.
            using (TestDevice device = new TestDevice(
                "Plateau.getPlateauRecNumber | * | byte 3",
                "Plateau.getPlateauRecord | byte 0; byte 0 | float 1100; float 80; float 60; float 7",
                "Plateau.getPlateauRecord | byte 0; byte 1 | float 1200; float 118; float 85; float 9",
                "Plateau.getPlateauRecord | byte 0; byte 2 | float 1300; float 125; float 90; float 10",
                "Plateau.getPlateauRecNumber | byte 1 | byte 1",
                "Plateau.getPlateauRecord | byte 1; byte 0 | float 900; float 40; float 30; float 5"))
            {
                LB_4700_AccessObject access = device.connect();
                using (PageHost host = new PageHost(typeof(PlateauDetailPage), UiHelper.objects(access, UserRole.ADMIN)))
                {
                    host.load();
                    host.update();
                    // Two updates after load still leave three rows, and the log holds a read of
                    // index 3, one past the seeded records.
                    host.update();
                    DataGridView records = host.find<KryptonDataGridView>("guiKDG_Plateau");
                    Assert.Equal(3, records.Rows.Count);
                    Assert.Equal(1300f, records.Rows[2].Cells[0].Value);
                    Assert.Contains("Plateau.getPlateauRecord(0, 3)", device.Log);
                }
                // This host is built from a page instance for detector 1; its one record is 900,
                // and no read of index 1 follows.
                using (PageHost host = new PageHost(new PlateauDetailPage(UiHelper.objects(access, UserRole.ADMIN), 1)))
                {
                    host.load();
                    DataGridView records = host.find<KryptonDataGridView>("guiKDG_Plateau");
                    Assert.Equal(900f, Assert.Single(records.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
                    Assert.DoesNotContain("Plateau.getPlateauRecord(1, 1)", device.Log);
                }
            }
        }

        [Fact]
        public void ErrorHistoryListsTheHistoryNewestFirstAndAcknowledges()
        {
            // History entries are seeded at indexes 0 and 4 only.
            using (TestDevice device = new TestDevice(
                "Errors.viewErrorHistory | byte 0 | int 1000; int 11; str32 Old; int 2; bool true",
                "Errors.viewErrorHistory | byte 4 | int 5000; int 12; str32 New; int 1; bool false",
                "Errors.viewActualError | * | int 6000; int 4101; str32 HV out of range; int 2; bool false"))
            using (PageHost host = new PageHost(typeof(ErrorHistoryPage), UiHelper.objects(device.connect(), UserRole.ADMIN)))
            {
                host.load();
                host.update();
                DataGridView history = host.find<KryptonDataGridView>("guiKDG_ErrHistory");
                Assert.Equal(2, history.Rows.Count);
                // Newest first puts index 4 (date 5000, descriptor 12) in row 0; row 1's date 1000
                // seconds shows as 01.01.2000 / 00:16:40.
                Assert.Equal(12, history.Rows[0].Cells["Descriptor"].Value);
                Assert.Equal("01.01.2000 / 00:16:40", history.Rows[1].Cells["DateTime"].Value);
                Assert.Equal("HV out of range", host.find<KryptonTextBox>("guiTB_ErrDescriptor").Text);
                host.find<KryptonButton>("guiKB_Acknowledge").PerformClick();
                // Acknowledge sends the actual error's descriptor, 4101, not a history entry's.
                Assert.Contains("Errors.ackError(4101)", device.Log);
            }
        }

        [Fact]
        public void ErrorSummaryReadsEachComponentUntilItsReadError()
        {
            // The component list holds 7, 9 and zeros; component 7 has records at indexes 0 and 1,
            // component 9 at index 0, and every other read returns a read error.
            using (TestDevice device = new TestDevice(
                "Errors.getComponentList | * | int 7; int 0; int 9; int 0; int 0; int 0; int 0; int 0; int 0; int 0; int 0; int 0; int 0; int 0; int 0; int 0",
                "Errors.getErrorInfo | int 7; byte 0 | int 1; int 0; int 0; int 0; int 0; int 0; int 30; str32 C; bool false",
                "Errors.getErrorInfo | int 7; byte 1 | int 1; int 0; int 0; int 0; int 0; int 0; int 10; str32 A; bool false",
                "Errors.getErrorInfo | int 9; byte 0 | int 2; int 0; int 0; int 0; int 0; int 0; int 20; str32 B; bool true",
                "Errors.getErrorInfo | * | !eEAO_READ_ERROR"))
            using (PageHost host = new PageHost(typeof(ErrorSummaryPage), UiHelper.objects(device.connect(), UserRole.ADMIN)))
            {
                host.load();
                DataGridView records = host.find<KryptonDataGridView>("guiKDG_ServiceLog");
                Assert.Equal(3, records.Rows.Count);
                // Rows come sorted by descriptor, 10, 20, 30, though read in the order 30, 10, 20.
                Assert.Equal(new object[] { 10, 20, 30 }, new[] { records.Rows[0].Cells["Descriptor"].Value, records.Rows[1].Cells["Descriptor"].Value, records.Rows[2].Cells["Descriptor"].Value });
                Assert.Contains("Errors.getErrorInfo(7, 2)", device.Log);
                Assert.DoesNotContain("Errors.getErrorInfo(7, 3)", device.Log);
                Assert.DoesNotContain("Errors.getErrorInfo(9, 2)", device.Log);
                // Each component is read from index 0 up to its first read error, and zero entries
                // in the list are skipped.
                Assert.DoesNotContain("Errors.getErrorInfo(0,", device.Log);

                // Refresh, then Stop at once: the read ends before any record.
                System.ComponentModel.BackgroundWorker worker = host.Worker;
                KryptonButton refresh = host.find<KryptonButton>("guiKB_Refresh");
                // Only log text written after this point is checked, taken as the substring past
                // its current length.
                string log = device.Log;
                refresh.PerformClick();
                refresh.PerformClick();
                // pumpUntil processes UI messages until the background worker is no longer busy.
                UiHelper.pumpUntil(() => !worker.IsBusy);
                Assert.DoesNotContain("Errors.getErrorInfo", device.Log.Substring(log.Length));

                // A load during a read cancels it and reads the whole list anew.
                log = device.Log;
                ((ControlPage)host.Page).loadPageValues();
                ((ControlPage)host.Page).loadPageValues();
                UiHelper.pumpUntil(() => !worker.IsBusy);
                // Splitting at getComponentList gives one more piece than there are calls, so
                // minus one counts two list reads: the cancelled one and the fresh one.
                Assert.Equal(2, device.Log.Substring(log.Length).Split(new[] { "Errors.getComponentList" }, StringSplitOptions.None).Length - 1);
                // The fresh read replaces the rows instead of adding to them, leaving three.
                Assert.Equal(3, records.Rows.Count);
            }
        }
    
        [Fact]
        public void TestDataShowsValuesAndWritesASimulatedValueAndErrorBits()
        {
            using (TestDevice device = new TestDevice("TestData.get_NTC | * | float 25", "TestData.get_SamplingTime | * | float 2"))
            using (PageHost host = new PageHost(typeof(TestDataPage), UiHelper.objects(device.connect(), UserRole.ADMIN)))
            {
                host.load();
                Assert.Equal("25", host.find<PropertyTextBox>("guiPTB_NTC").Text);
                // SamplingTime 2 shows in the numeric up-down as the decimal 2.
                Assert.Equal(2m, host.find<PropertyNumericUpDown>("guiPNUD_AcqTime").Value);

                PropertyTextBox measurement = host.find<PropertyTextBox>("guiPTB_Measurement");
                measurement.Text = "500";
                PageHost.validated(measurement);
                // Setting Checked alone sends set_TestCps(True), with no validation step.
                host.find<PropertyCheckButton>("guiPCHB_ImpulseRate").Checked = true;
                Assert.Contains("TestData.set_MeasurementCps(500)", device.Log);
                Assert.Contains("TestData.set_TestCps(True)", device.Log);

                // A click checks the item, then the list raises SelectedValueChanged.
                CheckedListBox system = host.find<KryptonCheckedListBox>("guiCLB_System");
                // Item 1 of the system list gives mask 2, bit 1.
                system.SetItemChecked(1, true);
                selectedValueChanged(system);
                Assert.Contains("TestData.set_SystemErrors(2)", device.Log);
                CheckedListBox detector2 = host.find<KryptonCheckedListBox>("guiCLB_Detector2");
                detector2.SetItemChecked(2, true);
                selectedValueChanged(detector2);
                // Item 2 of the second detector list maps to bit 13, mask 8192.
                Assert.Contains("TestData.set_DetectorErrors(" + (1 << 13) + ")", device.Log);
            }
        }

        [Fact]
        public void Pt100ShowsTheTemperatureAndItsWizardSendsTheTrims()
        {
            using (TestDevice device = new TestDevice("Temperature.get_TemperaturePT100 | * | float 21.8"))
            using (PageHost host = new PageHost(typeof(Pt100_Page), UiHelper.objects(device.connect(), UserRole.ADMIN)))
            {
                host.load();
                host.update();
                // The PT100 value 21.8 shows with two decimals.
                Assert.Equal("21.80", host.find<PropertyTextBox>("guiPTB_Pt100").Text);

                // The handler walks the wizard: accept the offset, enter 150.00 as gain
                // temperature, accept it, finish; the calls logged are trimOffsetPT100(0) and
                // trimGainPT100(150, 0).
                UiHelper.whenShown("Pt 100", wizard =>
                {
                    UiHelper.click(wizard, "Next >");
                    UiHelper.find<KryptonButton>(wizard, "guiB_AcceptTO").PerformClick();
                    UiHelper.click(wizard, "Next >");
                    UiHelper.find<ValueTextBox>(wizard, "guiVTB_SetTemperatureTG").Text = "150.00";
                    UiHelper.find<KryptonButton>(wizard, "guiB_AcceptTG").PerformClick();
                    UiHelper.click(wizard, "Next >");
                    UiHelper.click(wizard, "Finish");
                });
                host.find<KryptonButton>("guiB_Adjustment").PerformClick();
                Assert.Contains("Temperature.trimOffsetPT100(0)", device.Log);
                Assert.Contains("Temperature.trimGainPT100(150, 0)", device.Log);
                // The page keeps the closed dialog: its timers no longer read the device.
                string log = device.Log;
                UiHelper.pump(1500);
                Assert.DoesNotContain("Temperature.get_TemperaturePT100", device.Log.Substring(log.Length));
            }
        }

        /// <summary>
        /// Raises the protected OnSelectedValueChanged of a ListControl by reflection with empty
        /// event data.
        /// </summary>
        private static void selectedValueChanged(ListControl p_oList)
        {
            typeof(ListControl).GetMethod("OnSelectedValueChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(p_oList, new object[] { EventArgs.Empty });
        }
    }
}
