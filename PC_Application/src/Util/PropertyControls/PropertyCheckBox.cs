using System;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.EmbeddedORB;

namespace PC_Application.Util.PropertyControls {
	/// <summary>
	/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonCheckBox class for easy value handling
	/// </summary>
	public class PropertyCheckBox : KryptonCheckBox {
		#region property check box properties
		private RemoteStub	a_oStub;
		private string		a_oProperty;
		#endregion
		#region property check box set-only properties
		/// <summary>RemoteStub of the check box</summary>
		public RemoteStub Stub {
			set { this.a_oStub = value; }
		}
		/// <summary>Name of the corresponding property without "get" and "set" prefix</summary>
		public string Property {
			set { this.a_oProperty = value; }
		}
		#endregion
		#region property check box get-/set-only properties
		/// <summary>Value (checked = true) in the check box</summary>
		public bool Value {
			get { return this.Checked; }
			set {
				this.Checked	= value;
				this.Tag		= this.Checked;
			}
		} 
		#endregion
		#region class constructor
		/// <summary>
		/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonCheckBox class for easy value handling
		/// </summary>
		public PropertyCheckBox() {
			this.Enabled	= false;
			this.Checked	= false;
		}
		#endregion
		#region utility methods
		/// <summary>
		/// Method for writing the value (checked = true) in the check box to the RemoteStub
		/// </summary>
		public void setProperty() {
			try {
				// Tag holds the last state read or written, and nothing is sent when the state is
				// unchanged. The constructor does not set Tag, so Value or getProperty must run
				// first, or this cast throws into the catch.
				if (this.Checked != ((bool)this.Tag)) {
					PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
					if (!prop.CanWrite) {
						throw new ArgumentException("Write operation not supported");
					}

					// bool properties get the state itself. byte and int properties get 1 for
					// checked and 0 for unchecked. Any other type is rejected.
					if (prop.PropertyType == typeof(bool)) {
						Action<bool> setVal	= (Action<bool>)Delegate.CreateDelegate(typeof(Action<bool>), this.a_oStub, prop.GetSetMethod());
						setVal(this.Value);
					}
					else if (prop.PropertyType == typeof(byte)) {
						Action<byte> setVal	= (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), this.a_oStub, prop.GetSetMethod());
						if (this.Checked) setVal(1);
						else setVal(0);
					}
					else if (prop.PropertyType == typeof(int)) {
						Action<int>	setVal	= (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), this.a_oStub, prop.GetSetMethod());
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
				KryptonMessageBox.Show("An error occurred during parameter writing. Please try again...\n[" + e.Message + ": " + e.InnerException + "]", "Property CheckBox", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// On failure the check state rolls back to the last value in Tag.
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
					this.BeginInvoke(new GetPropertyDelegate(this.getProperty));
					return;
				}

				PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
				if (prop.PropertyType == typeof(bool)) {
					this.Value = (bool)prop.GetValue(this.a_oStub, null);
				}
				else if (prop.PropertyType == typeof(byte)) {
					// For byte and int properties, any non-zero value reads as checked, so 2 or
					// 255 also show as checked.
					this.Value = !((byte)prop.GetValue(this.a_oStub, null) == 0);
				}
				else if (prop.PropertyType == typeof(int)) {
					this.Value = !((int)prop.GetValue(this.a_oStub, null) == 0);
				}
				else {
					throw new ArgumentException("Data type not supported", "Property CheckBox");
				}
			}
			catch (Exception e) {
				throw e;
			}
		}// getProperty
		#endregion
		#endregion
	}// PropertyCheckBox
}// PC_Application.Util.PropertyControls
