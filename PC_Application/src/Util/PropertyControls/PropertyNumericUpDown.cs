/*
 * Binds a numeric up-down box to a float, int or byte property on a remote stub, finding the
 * property by name through reflection. The stub and property name are set first. getProperty reads
 * the stub value into the box, and setProperty writes the box value back. setProperty compares
 * Text with Tag to skip unchanged values, and on failure it restores Text from Tag. Pressing Enter
 * moves focus to the next control.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.EmbeddedORB;
using System.Reflection;

namespace PC_Application.Util.PropertyControls
{
    public class PropertyNumericUpDown : KryptonNumericUpDown
    {
        #region attributes
        private RemoteStub a_oStub;
        private string a_oProperty;
        #endregion

        #region properties
        public RemoteStub Stub
        {
            set
            {
                a_oStub = value;
            }
        }
        public String Property
        {
            set
            {
                a_oProperty = value;
            }
        }
        #endregion

        #region overrides
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // Enter is turned into a Tab keystroke so that focus moves on instead of the key
            // reaching the box; returning true marks it as handled.
            if (m.Msg == 0x0100) // WM_KEYDOWN
            {
                if (k == Keys.Return) // ENTER
                {
                    SendKeys.Send("\t");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref m, k);
        }

        #endregion

        #region configuration
        public PropertyNumericUpDown()
            : base()
        {
            Enabled = false;
            AlwaysActive = false;
            TextAlign = HorizontalAlignment.Center;
            // Value here is the base decimal property and does not touch Tag. Tag is only ever
            // assigned by a successful setProperty, so it starts unset.
            Value = 0;
        }
        #endregion

        #region functions
        public void setProperty()
        {
            try
            {
                // While Tag is still unset, Equals against null is false, so the first call always
                // writes whatever the box shows.
                if (!this.Text.Equals((string)this.Tag)) // don't do anything if parameter hasn't changed
                {
                    Type oType = a_oStub.GetType();

                    PropertyInfo prop = oType.GetProperty(a_oProperty);
                    if (!prop.CanWrite) throw new ArgumentException("Write operation not supported", "Property NumericUpDown");

                    if (prop.PropertyType == typeof(float))
                    {
                        Action<float> setter = (Action<float>)Delegate.CreateDelegate(typeof(Action<float>), a_oStub, prop.GetSetMethod());
                        // Value is a decimal; Convert.ToSingle gives the nearest float to it.
                        setter(Convert.ToSingle(Value));
                    }
                    else if (prop.PropertyType == typeof(int))
                    {
                        Action<int> setter = (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), a_oStub, prop.GetSetMethod());
                        // Convert.ToInt32 rounds to the nearest integer, with halves going to the
                        // even number, e.g. 2.5 gives 2 and 3.5 gives 4.
                        setter(Convert.ToInt32(Value));
                    }
                    else if (prop.PropertyType == typeof(byte))
                    {
                        Action<byte> setter = (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), a_oStub, prop.GetSetMethod());
                        // Convert.ToByte rounds the same way and throws OverflowException outside
                        // 0 to 255; the catch below reports that error.
                        setter(Convert.ToByte(Value));
                    }
                    else throw new ArgumentException("Data type not supported");

                    // Only a successful write updates Tag, so after a failure it still holds the
                    // text of the last good value.
                    this.Tag = this.Text;
                }
            }
            catch (Exception e)
            {
                KryptonMessageBox.Show(
                    "An error occurred during parameter writing. Please try again...\n[" +
                    e.Message + ": " + e.InnerException + "]",
                    "Property TextBox",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                );
                // Restores the text of the last value written, after the error has been shown.
                this.Text = (string)this.Tag;
            }

        }

        private delegate void GetPropertyDelegate();
        public void getProperty()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // From a worker thread it queues itself on the UI thread and returns without
                    // waiting for the read.
                    this.BeginInvoke(new GetPropertyDelegate(getProperty));
                    return;
                }

                Type oType = a_oStub.GetType();

                PropertyInfo prop = oType.GetProperty(a_oProperty);
                
                if (prop.PropertyType == typeof(float))
                {
                    float value = (float)prop.GetValue(a_oStub, null);
                    // The float is converted to decimal. Assigning Value throws
                    // ArgumentOutOfRangeException if the result lies outside Minimum and Maximum,
                    // and that exception reaches the caller.
                    Value = (decimal)value;
                }
                else if (prop.PropertyType == typeof(int))
                {
                    Value = (int)prop.GetValue(a_oStub, null);
                }
                else if (prop.PropertyType == typeof(byte))
                {
                    Value = (byte)prop.GetValue(a_oStub, null);
                }
                else throw new ArgumentException("Data type not supported", "Property NumericUpDown");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
