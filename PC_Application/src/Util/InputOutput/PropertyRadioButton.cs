/*
 * Binds a radio button to a bool, byte or int property on a remote stub, finding the property by
 * name through reflection. Stub and Property must be set before setProperty or getProperty runs.
 * Tag holds the last state written to or read from the stub. setProperty uses it to skip unchanged
 * states and to roll the check mark back when a write fails. getProperty moves itself onto the UI
 * thread and stores the read value through Value, so Tag follows it.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.EmbeddedORB;
using System.Reflection;


namespace PC_Application.Util.InputOutput
{
	public class PropertyRadioButton : KryptonRadioButton
	{
		#region attributes
		private RemoteStub a_oStub;
		private String a_oProperty;
		#endregion

		#region properties
		public RemoteStub Stub { set { a_oStub = value; } }
		public String Property { set { a_oProperty = value; } }
		/// <summary>
		/// gets the current checkbutton value
		/// </summary>
		public bool Value { 
            get { return this.Checked; }
            // Setting Value also refreshes Tag, so a state just read from the stub counts as
            // already written and the next setProperty will not send it back.
            set { this.Checked = value; this.Tag = this.Checked; }
        }
		#endregion

		#region configuration
		public PropertyRadioButton() : base()
		{
			// Tag is not set here. setProperty casts it to bool, so Value must be assigned,
			// directly or through getProperty, before the first write.
			Enabled = false;
			Checked = false;
		}
		#endregion

		#region functions
		/// <summary>
		/// configures the checkbutton automatically
		/// </summary>
		public void setProperty()
		{
			try
			{
				if (Checked != (bool)this.Tag)// don't do anything if parameter hasn't changed
				{			
					Type   oType = a_oStub.GetType();

					PropertyInfo prop = oType.GetProperty( a_oProperty );

                    if (!prop.CanWrite) throw new ArgumentException("Write operation not supported");
					
                    if (prop.PropertyType == typeof(bool))
					{
                        // A typed setter delegate bound to the stub calls the property's set
                        // method directly; byte and int properties below get 1 for checked and 0
                        // for unchecked.
                        Action<bool> setter = (Action<bool>)Delegate.CreateDelegate(typeof(Action<bool>), a_oStub, prop.GetSetMethod());
                        setter(Checked);
					}
					else if(prop.PropertyType == typeof(byte))
					{
                        Action<byte> setter = (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), a_oStub, prop.GetSetMethod());
						if(Checked) setter(1) ; 
						else		setter(0) ;
					}
					else if(prop.PropertyType == typeof(int))
					{
                        Action<int> setter = (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), a_oStub, prop.GetSetMethod());
						if(Checked) setter(1) ; 
						else		setter(0) ;
					}
					else throw new ArgumentException("Data type not supported");
					
					// Tag is recorded only after a successful write, so a failure leaves it at the
					// previous state for the rollback in the catch.
					this.Tag = Checked;
				}
			}
			catch(Exception e)
			{
				KryptonMessageBox.Show(
                    "An error occurred during parameter writing. Please try again...\n[" +
                     e.Message + ": " + e.InnerException + "]",
					"Property CheckButton", 
					MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation) ;
				// Puts the check mark back to the last state known to match the stub, after the
				// error has been shown.
				Checked = (bool)this.Tag;
			}
		}

		private delegate void GetPropertyDelegate();
		public void getProperty()
		{
			try
			{
                if (this.InvokeRequired)
                {
                    // When called from another thread, it queues itself on the UI thread and
                    // returns at once without waiting, so the button updates later.
                    this.BeginInvoke(new GetPropertyDelegate(getProperty));
                    return;
                }

				Type   oType = a_oStub.GetType();

				PropertyInfo prop = oType.GetProperty(a_oProperty);

				if(prop.PropertyType == typeof(bool))
				{
					Value = (bool)prop.GetValue(a_oStub, null);
				}
				else if(prop.PropertyType == typeof(byte))
				{
					byte value = (byte)prop.GetValue(a_oStub, null);
					// Any non-zero value counts as checked, e.g. 2 reads as true, and writing it
					// back then sends 1.
					Value = (value == 0) ? false : true;
				}
				else if(prop.PropertyType == typeof(int))
				{
					int value = (int)prop.GetValue(a_oStub, null);
					Value = (value == 0) ? false : true;
				}
				else throw new ArgumentException("Data type not supported", "Property CheckButton");

				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion
	}
}
