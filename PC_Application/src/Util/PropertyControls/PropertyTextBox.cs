/*
 * Binds a text box to a float, int or byte property on a remote stub, finding the property by name
 * through reflection, and shows the value formatted with Format. On read, Value parses the text as
 * a float. On write, Value formats the number and copies the text into Tag, which then serves as
 * the last known stub value. setProperty writes the parsed text back only when it differs from
 * Tag, and restores Tag on failure. The overloads with a multiplier scale the value on the way out
 * and back in. getProperty runs on the UI thread and makes a worker-thread caller wait until the
 * read is done.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.EmbeddedORB;
using System.Reflection;

namespace PC_Application.Util.PropertyControls
{
    public class PropertyTextBox : KryptonTextBox
    {
        #region attributes
        private RemoteStub a_oStub;
        private String a_oProperty;
        /// <summary>
        /// Custom numeric format; the default "0" shows whole numbers only, so 12.7 displays as
        /// "13".
        /// </summary>
        private string a_osFormatString = "0";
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
        public String Format
        {
            get { return a_osFormatString; }
            set { a_osFormatString = value; }
        }
        public float Value
        {
            get
            {
                // Parses the current text with the thread's culture. Text that is not a number
                // throws FormatException, which setProperty catches and reports.
                return Single.Parse(Text);
            }
            set
            {
                Text = value.ToString(a_osFormatString);
                // Tag gets the formatted text, not the raw number, so it matches what Text shows
                // and the change check in setProperty compares like with like.
                this.Tag = this.Text;
            }
        }
        #endregion

        #region overrides
        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            if (m.Msg == 0x0100) // WM_KEYDOWN
            {
                if (k == Keys.Return) // ENTER
                {
                    // Enter becomes a Tab keystroke, moving focus on, and is marked handled.
                    SendKeys.Send("\t");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref m, k);
        }

        #endregion

        #region configuration
        public PropertyTextBox()
            : base()
        {
            Enabled = false;
            AlwaysActive = false;
            TextAlign = HorizontalAlignment.Center;
            // Assigning Value here sets both Text and Tag to "0", so setProperty does nothing
            // until the text is edited.
            Value = 0;
        }
        #endregion

        #region functions
        public void setProperty()
        {
            try
            {
                // The check compares strings, so retyping the same number in another form, e.g.
                // "5.0" against "5", still counts as a change and is written.
                if (!this.Text.Equals((string)this.Tag)) // don't do anything if parameter hasn't changed
                {
                    Type oType = a_oStub.GetType();

                    PropertyInfo prop = oType.GetProperty(a_oProperty);
                    if (!prop.CanWrite) throw new ArgumentException("Write operation not supported", "Property TextBox");

                    if (prop.PropertyType == typeof(float))
                    {
                        Action<float> setter = (Action<float>)Delegate.CreateDelegate(typeof(Action<float>), a_oStub, prop.GetSetMethod());
                        // Value re-parses the text here, so the float sent is what the user typed,
                        // not the number rounded by Format.
                        setter(Value);
                    }
                    else if (prop.PropertyType == typeof(int))
                    {
                        Action<int> setter = (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), a_oStub, prop.GetSetMethod());
                        // Convert.ToInt32 on a float rounds to the nearest integer with halves
                        // going to even, e.g. 2.5 gives 2.
                        setter(Convert.ToInt32(Value));
                    }
                    else if (prop.PropertyType == typeof(byte))
                    {
                        Action<byte> setter = (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), a_oStub, prop.GetSetMethod());
                        // Convert.ToByte throws OverflowException for results outside 0 to 255,
                        // e.g. 300 or -1, and the catch reports it.
                        setter(Convert.ToByte(Value));
                    }
                    else throw new ArgumentException("Data type not supported");

                    // Tag takes the typed text, not a reformatted one, so it matches Text until
                    // the next getProperty or Value assignment reformats it.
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
                this.Text = (string)this.Tag;
            }
        }

        /// <summary>
        /// Same write as setProperty, but the parsed value is multiplied by p_fMultiplier before it
        /// goes to the stub. With a multiplier of 1000 and text "1.5", a float property receives
        /// 1500 and an int property receives 1500.
        /// </summary>
        public void setProperty(float p_fMultiplier)
        {
            try
            {
                if (!this.Text.Equals((string)this.Tag)) // don't do anything if parameter hasn't changed
                {
                    Type oType = a_oStub.GetType();

                    PropertyInfo prop = oType.GetProperty(a_oProperty);
                    if (!prop.CanWrite) throw new ArgumentException("Write operation not supported");

                    if (prop.PropertyType == typeof(float))
                    {
                        Action<float> setter = (Action<float>)Delegate.CreateDelegate(typeof(Action<float>), a_oStub, prop.GetSetMethod());
                        // The parameter is reused to hold the product, so its original value is
                        // gone after this line.
                        p_fMultiplier *= Value;
                        setter(p_fMultiplier);
                    }
                    else if (prop.PropertyType == typeof(int))
                    {
                        Action<int> setter = (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), a_oStub, prop.GetSetMethod());
                        p_fMultiplier *= Value;
                        setter(Convert.ToInt32(p_fMultiplier));
                    }
                    else if (prop.PropertyType == typeof(byte))
                    {
                        Action<byte> setter = (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), a_oStub, prop.GetSetMethod());
                        p_fMultiplier *= Value;
                        // With a multiplier of 1000, "0.2" sends 200, while "0.3" gives 300, which
                        // overflows a byte and ends in the catch.
                        setter(Convert.ToByte(p_fMultiplier));
                    }
                    else throw new ArgumentException("Data type not supported");

                    // Records the unscaled text, in the same units the box shows.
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
                // Restores the last known text after the error has been shown.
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
                    // EndInvoke makes a worker-thread caller wait until the UI thread has finished
                    // the read, unlike getProperty in the radio button and numeric box.
                    this.EndInvoke(this.BeginInvoke(new GetPropertyDelegate(getProperty)));
                    return;
                }

                Type oType = a_oStub.GetType();

                PropertyInfo prop = oType.GetProperty(a_oProperty);

                if (prop.PropertyType == typeof(float))
                {
                    // Assigning Value formats the number and updates Tag, so the value just read
                    // counts as unchanged. int and byte values below are widened to float first.
                    Value = (float)prop.GetValue(a_oStub, null);
                }
                else if (prop.PropertyType == typeof(int))
                {
                    Value = (int)prop.GetValue(a_oStub, null);
                }
                else if (prop.PropertyType == typeof(byte))
                {
                    Value = (byte)prop.GetValue(a_oStub, null);
                }
                else throw new ArgumentException("Data type not supported", "Property TextBox");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private delegate void GetPropertyMultiDelegate(float p_fMultiplier);
        public void getProperty(float p_fMultiplier)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // The multiplier is passed as the single argument of the queued call, and
                    // EndInvoke waits for that call to finish.
                    this.EndInvoke(this.BeginInvoke(new GetPropertyMultiDelegate(getProperty), new object[] { p_fMultiplier }));
                    return;
                }

                Type oType = a_oStub.GetType();

                PropertyInfo prop = oType.GetProperty(a_oProperty);

                if (prop.PropertyType == typeof(float))
                {
                    float value = (float)prop.GetValue(a_oStub, null);
                    // The box shows the stub value times the multiplier, e.g. 1234 with 0.001
                    // gives 1.234, displayed as "1" under the default format "0".
                    Value = value * p_fMultiplier;
                }
                else if (prop.PropertyType == typeof(int))
                {
                    int value = (int)prop.GetValue(a_oStub, null);
                    // The int is converted to float before the multiply, so values above 2^24 can
                    // lose precision.
                    Value = value * p_fMultiplier;
                }
                else if (prop.PropertyType == typeof(byte))
                {
                    byte value = (byte)prop.GetValue(a_oStub, null);
                    Value = value * p_fMultiplier;
                }
                else throw new ArgumentException("Data type not supported", "Property TextBox");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
