/*
 * Binds each property control type to a Detector or TestData stub of a seeded TestDevice on a
 * shown form and checks getProperty and setProperty. Reads fill the controls, scaled where a
 * factor is given. setProperty without a user change writes nothing; after changes each control
 * writes its property, which reads back from the stub. A combo index is also used as a bit mask up
 * to bit 31, and an unparsable entry is reported in a dialog and the read value restored.
 */
using System.Windows.Forms;
using PC_Application.Util.InputOutput;
using PC_Application.Util.PropertyControls;
using Selrelix.EROA.OrbConnector;
using Xunit;

namespace LB4700.Tests
{
    /// <summary>
    /// The controls bound to a stub property read it, and write it only when the user changed it.
    /// </summary>
    public class PropertyControlTests
    {
        [Fact]
        public void ControlsReadAndWriteTheirStubProperty()
        {
            using (TestDevice device = new TestDevice(
                "Detector.get_HV_Manual | * | float 1150",
                "Detector.get_ThControl | * | float 0.17",
                "Detector.get_WorkMode | * | byte 1",
                "TestData.get_TestHV | * | bool true",
                "TestData.get_TestError | * | bool false",
                "TestData.get_SystemErrors | * | int 1"))
            using (Form form = new Form())
            {
                LB_4700_AccessObject access = device.connect();
                PropertyTextBox textBox = new PropertyTextBox { Stub = access.Detector, Property = "ThControl" };
                PropertyComboBox comboBox = new PropertyComboBox { Stub = access.Detector, Property = "WorkMode" };
                comboBox.Items.AddRange(new object[] { "AUTO", "MANUAL" });
                PropertyCheckBox checkBox = new PropertyCheckBox { Stub = access.TestData, Property = "TestHV" };
                PropertyRadioButton radioButton = new PropertyRadioButton { Stub = access.TestData, Property = "TestError" };
                ValueTextBox valueTextBox = new ValueTextBox { Stub = access.Detector, Property = "HV_Manual" };
                ValueTextBox scaledTextBox = new ValueTextBox { Stub = access.Detector, Property = "ThControl" };
                ValueComboBox valueComboBox = new ValueComboBox { Stub = access.TestData, Property = "SystemErrors" };
                valueComboBox.Items.AddRange(new object[] { "NONE", "FIRST" });
                form.Controls.AddRange(new Control[] { textBox, comboBox, checkBox, radioButton, valueTextBox, scaledTextBox, valueComboBox });
                form.Show();

                // getProperty(1000f) multiplies the read 0.17 by 1000, giving 170 in both text
                // boxes.
                textBox.getProperty(1000f);
                comboBox.getProperty();
                checkBox.getProperty();
                radioButton.getProperty();
                valueTextBox.getProperty();
                scaledTextBox.getProperty(1000f);
                valueComboBox.getProperty();
                Assert.Equal("170", textBox.Text);
                Assert.Equal("170", scaledTextBox.Text);
                Assert.Equal(1, valueComboBox.Value);
                // WorkMode byte 1 selects combo index 1, MANUAL.
                Assert.Equal(1, comboBox.SelectedIndex);
                Assert.True(checkBox.Checked);
                Assert.False(radioButton.Checked);
                Assert.Equal(1150f, valueTextBox.Value);

                textBox.setProperty(0.001f);
                comboBox.setProperty();
                checkBox.setProperty();
                radioButton.setProperty();
                // Nothing changed since the read, so none of the four calls logs a set_ call.
                Assert.DoesNotContain(".set_", device.Log);

                textBox.Text = "200";
                // setProperty(0.001f) scales the entry back, so 200 is written as 0.2.
                textBox.setProperty(0.001f);
                comboBox.SelectedIndex = 0;
                comboBox.setProperty();
                checkBox.Checked = false;
                checkBox.setProperty();
                radioButton.Checked = true;
                radioButton.setProperty();
                valueTextBox.Text = "1175";
                valueTextBox.setProperty();
                Assert.Equal(0.2f, access.Detector.ThControl);
                // Index 0 writes WorkMode 0, and the changed check box and radio button write
                // false and true.
                Assert.Equal(0, access.Detector.WorkMode);
                Assert.False(access.TestData.TestHV);
                Assert.True(access.TestData.TestError);
                Assert.Equal(1175f, access.Detector.HV_Manual);

                valueComboBox.SelectedIndex = 0;
                // ValueComboBox writes its selected index, 0.
                valueComboBox.setProperty();
                Assert.Equal(0, access.TestData.SystemErrors);

                // Index 32 is the mask with bit 31 set, a negative int, and reads back as 32.
                PropertyComboBox maskComboBox = new PropertyComboBox { Stub = access.TestData, Property = "SystemErrors" };
                for (int i = 0; i <= 32; i++) maskComboBox.Items.Add(i);
                maskComboBox.Value = 0;
                maskComboBox.SelectedIndex = 32;
                maskComboBox.setProperty(1, 1);
                Assert.Equal(int.MinValue, access.TestData.SystemErrors);
                // The read runs on a task with a five-second wait, so a read that never ends fails
                // the test instead of hanging it.
                System.Threading.Tasks.Task read = System.Threading.Tasks.Task.Run(() => maskComboBox.getProperty(1, 1));
                Assert.True(read.Wait(5000), "the read does not end");
                Assert.Equal(32, maskComboBox.Value);
            }
        }

        [Fact]
        public void AnUnreadableEntryIsReportedAndTheShownValueRestored()
        {
            using (TestDevice device = new TestDevice("Detector.get_HV_Default | * | float 1200"))
            using (Form form = new Form())
            {
                PropertyTextBox textBox = new PropertyTextBox { Stub = device.connect().Detector, Property = "HV_Default" };
                form.Controls.Add(textBox);
                form.Show();
                // The first read shows 1200, the value later restored.
                textBox.getProperty();
                textBox.Text = "12x";
                bool reported = false;
                UiHelper.whenShown("Property TextBox", dialog => { reported = true; UiHelper.click(dialog, "OK"); });
                // 12x cannot be parsed: setProperty reports it in a dialog titled Property
                // TextBox, writes nothing and puts back the last read text.
                textBox.setProperty();
                Assert.True(reported);
                Assert.Equal("1200", textBox.Text);
                Assert.DoesNotContain("set_HV_Default", device.Log);
            }
        }
    }
}
