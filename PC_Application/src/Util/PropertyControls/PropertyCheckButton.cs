using System;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.EmbeddedORB;

namespace PC_Application.Util.PropertyControls {
	/// <summary>
	/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonCheckButton class for easy value handling
	/// </summary>
	public class PropertyCheckButton : KryptonCheckButton {
		#region textbox properties
		private RemoteStub	a_oStub;
		private string		a_oProperty;
		#endregion
		#region textbox set-only properties
		/// <summary>RemoteStub of the button</summary>
		public RemoteStub Stub {
			set {
				this.a_oStub		= value;
			}
		}
		/// <summary>Name of the corresponding property without "get" and "set" prefix</summary>
		public string Property {
			set {
				this.a_oProperty	= value;
			}
		}
		#endregion
		#region textbox get-/set-only properties
		/// <summary>Value (checked = true) on the button</summary>
		public bool Value {
			get { return this.Checked; }
			set {
				this.Checked		= value;
                this.Tag			= this.Checked;
            }
		}
		#endregion
		#region class constructor
		/// <summary>
		/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonCheckButton class for easy value handling
		/// </summary>
		public PropertyCheckButton() {
			this.Enabled		= false;
			this.Checked		= false;
		}
		#endregion
		#region utility methods
		/// <summary>
		/// Method for writing the value (checked = true) on the button to the RemoteStub
		/// </summary>
		public void setProperty() {
			try {
				// Tag holds the last state read or written, and nothing is sent when the state is
				// unchanged. The constructor does not set Tag, so Value or getProperty must run
				// first.
				if (this.Checked != ((bool)this.Tag)) {
					PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
					if (!prop.CanWrite) {
						throw new ArgumentException("Write operation not supported");
					}

					// bool properties get the state itself. byte and int properties get 1 or 0.
					// Other types are rejected and the state is rolled back.
					if (prop.PropertyType == typeof(bool)) {
						Action<bool> setVal = (Action<bool>)Delegate.CreateDelegate(typeof(Action<bool>), this.a_oStub, prop.GetSetMethod());
						setVal(this.Value);
					}
					else if (prop.PropertyType == typeof(byte)) {
						Action<byte> setVal = (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), this.a_oStub, prop.GetSetMethod());
						if (this.Checked) setVal(1);
						else setVal(0);
					}
					else if (prop.PropertyType == typeof(int)) {
						Action<int>	setVal = (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), this.a_oStub, prop.GetSetMethod());
						if (this.Checked) setVal(1);
						else setVal(0);
					}
					else {
						throw new ArgumentException("Data type not supported");
					}

					this.Tag = this.Checked;
				}
			}
			catch (Exception e) {
				KryptonMessageBox.Show("An error occurred during parameter writing. Please try again...\n[" + e.Message + ": " + e.InnerException + "]" , "Property CheckButton", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.Checked = (bool)this.Tag;
			}
		}// setProperty
		#region synchronized get-method
		private delegate void GetPropertyDelegate();
		/// <summary>
		/// Method for reading the property from the RemoteStub
		/// </summary>
		public void getProperty() {
			try {
				if (this.InvokeRequired) {
					// Unlike the check box, this waits for the UI thread to finish the read, so
					// the calling thread blocks until the button is updated.
					this.EndInvoke(this.BeginInvoke(new GetPropertyDelegate(this.getProperty)));
					return;
				}

				PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
				if (prop.PropertyType == typeof(bool)) {
					this.Value = (bool)prop.GetValue(this.a_oStub, null);
				}
				else if (prop.PropertyType == typeof(byte)) {
					// Any non-zero byte or int reads as checked.
					this.Value = !((byte)prop.GetValue(this.a_oStub, null) == 0);
				}
				else if (prop.PropertyType == typeof(int)) {
					this.Value = !((int)prop.GetValue(this.a_oStub, null) == 0);
				}
				else {
					throw new ArgumentException("Data type not supported", "Property CheckButton");
				}
			}
			catch (Exception e) {
				throw e;
			}
		}// getProperty
		#endregion
		#endregion
	}// PropertyCheckButton
}// PC_Application.Util.PropertyControls
