using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PC_Application.Util.DataLog;
using PC_Application.Util.XmlMenu;
using PC_Application.View;
using PC_Application.View.Setup;
using Selrelix.EROA.OrbConnector;
using Xunit;

namespace LB4700.Tests
{
    /// <summary>
    /// The main window's own code: polling ticks, status strip, admin mode and the event dialog.
    /// It is not shown, so that its start (command line, connect) does not run.
    /// </summary>
    public class MainFormTests
    {
        private sealed class TestMainForm : MainForm
        {
            public TestMainForm(LB_4700_AccessObject p_oDevice) : base(SetupFactory.getPageSetup())
            {
                // The base constructor has already run, so anything MainForm's own constructor
                // does with a_oDevice happens before this device is set.
                typeof(MainForm).GetField("a_oDevice", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, p_oDevice);
            }

            public void tick()
            {
                updateActualTab();
            }

            public LB4700_DataLogManager DataLog { get { return a_oLogManager; } }

            public T field<T>(string p_osName)
            {
                // A name MainForm does not declare makes GetField return null and GetValue throw
                // NullReferenceException; a field of another type fails the cast.
                return (T)typeof(MainForm).GetField(p_osName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            }

            public void invoke(string p_osMethod)
            {
                // Runs a parameterless non-public method; any exception it throws comes wrapped in
                // TargetInvocationException.
                typeof(MainForm).GetMethod(p_osMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            }
        }

        /// <summary>
        /// The tests expect this event's text upper-cased with 4101 in the status strip, priority 2
        /// in the event dialog, and 4101 as the argument of the acknowledge call.
        /// </summary>
        private const string OUT_OF_SPEC_EVENT = "Errors.viewActualError | * | int 6000; int 4101; str32 HV out of range; int 2; bool false";

        [Fact]
        public void PollingShowsTheEventLogsDataAndRecoversAfterALostConnection()
        {
            // No using block here, because the test disposes the device midway to lose the
            // connection; its port is kept for the restart.
            TestDevice device = new TestDevice(OUT_OF_SPEC_EVENT);
            int port = device.StandIn.Port;
            using (TestMainForm form = new TestMainForm(device.connect()))
            {
                form.tick();
                Assert.Equal("HV OUT OF RANGE [4101]", form.field<ToolStripStatusLabel>("guiTSL_StatusMessage").Text);
                Assert.True(form.field<ToolStripStatusLabel>("guiTSL_OutOfSpec").Available);
                Assert.False(form.field<ToolStripStatusLabel>("guiTSL_Run").Available);
                Assert.Single(form.DataLog.DataLog);

                device.Dispose();
                form.tick();
                Assert.Equal("Connection lost!", form.field<ToolStripStatusLabel>("guiTSL_StatusMessage").Text);
                Assert.True(form.field<ToolStripStatusLabel>("guiTSL_ConnectionLost").Available);
                Assert.False(form.field<ToolStripStatusLabel>("guiTSL_OutOfSpec").Available);

                DeviceRestart restarted = new DeviceRestart(port, "Errors.viewActualError | * | int 6000; int 0; str32 No event; int 5; bool false");
                form.tick();
                // Stopped before the asserts, so a failing assert does not leave it listening.
                restarted.StandIn.stop();
                Assert.Equal("NO EVENT", form.field<ToolStripStatusLabel>("guiTSL_StatusMessage").Text);
                Assert.True(form.field<ToolStripStatusLabel>("guiTSL_Run").Available);
                Assert.False(form.field<ToolStripStatusLabel>("guiTSL_ConnectionLost").Available);
            }
        }

        [Fact]
        public void AdminModeNeedsTheRightPassword()
        {
            using (TestDevice device = new TestDevice())
            using (TestMainForm form = new TestMainForm(device.connect()))
            {
                // The menu is loaded by hand because the form is not shown; it starts without the
                // admin page.
                form.invoke("loadMenu");
                TreeView tree = form.field<TreeView>("guiDragTreeView");
                Assert.DoesNotContain("Detector advanced", titles(tree.Nodes));

                // A wrong password leaves the menu unchanged; the right one adds the admin page
                // and checks the menu item, and standard mode removes the page again.
                UiHelper.whenShown("Admin Mode", dialog => { UiHelper.first<TextBox>(dialog).Text = "wrong"; UiHelper.click(dialog, "OK"); });
                form.field<ToolStripMenuItem>("tsmAdminMode").PerformClick();
                Assert.DoesNotContain("Detector advanced", titles(tree.Nodes));

                UiHelper.whenShown("Admin Mode", dialog => { UiHelper.first<TextBox>(dialog).Text = UiHelper.ADMIN_PASSWORD; UiHelper.click(dialog, "OK"); });
                form.field<ToolStripMenuItem>("tsmAdminMode").PerformClick();
                Assert.Contains("Detector advanced", titles(tree.Nodes));
                Assert.Equal(CheckState.Checked, form.field<ToolStripMenuItem>("tsmAdminMode").CheckState);

                form.field<ToolStripMenuItem>("tsmStandardMode").PerformClick();
                Assert.DoesNotContain("Detector advanced", titles(tree.Nodes));
            }
        }

        [Fact]
        public void OutOfSpecLabelOpensTheEventAndAcknowledgesIt()
        {
            using (TestDevice device = new TestDevice(OUT_OF_SPEC_EVENT))
            using (TestMainForm form = new TestMainForm(device.connect()))
            {
                form.tick();
                string shown = null;
                // Close only shows the event's help text and priority; only Acknowledge sends
                // ackError, with the event code 4101.
                UiHelper.whenShown("Actual Event", dialog =>
                {
                    shown = UiHelper.find<TextBox>(dialog, "guiTB_Help").Text + " " + UiHelper.find<TextBox>(dialog, "guiTB_Priority").Text;
                    UiHelper.click(dialog, "Close");
                });
                form.field<ToolStripStatusLabel>("guiTSL_OutOfSpec").PerformClick();
                Assert.Equal("HV out of range 2", shown);
                Assert.DoesNotContain("ackError", device.Log);

                UiHelper.whenShown("Actual Event", dialog => UiHelper.click(dialog, "Acknowledge"));
                form.field<ToolStripStatusLabel>("guiTSL_OutOfSpec").PerformClick();
                Assert.Contains("Errors.ackError(4101)", device.Log);
            }
        }

        /// <summary>
        /// Depth-first, parents before children, so a page nested at any depth is found.
        /// </summary>
        private static List<string> titles(TreeNodeCollection p_oNodes)
        {
            List<string> result = new List<string>();
            foreach (TreeNode node in p_oNodes)
            {
                result.Add(node.Text);
                result.AddRange(titles(node.Nodes));
            }
            return result;
        }

        /// <summary>
        /// A device stand-in started again on the port of one that was stopped.
        /// </summary>
        private sealed class DeviceRestart
        {
            public readonly LB4700Device.DeviceStandIn StandIn;

            public DeviceRestart(int p_iPort, params string[] p_aosSeed)
            {
                // Its request log goes to a fresh writer that no test reads.
                StandIn = new LB4700Device.DeviceStandIn(TestDevice.ADDRESS, p_aosSeed, new System.IO.StringWriter());
                StandIn.start(p_iPort);
            }
        }
    }
}
