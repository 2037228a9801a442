using System;
using System.Reflection;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using Selrelix.EROA.EmbeddedORB;

namespace PC_Application.Util.InputOutput {
	/// <summary>
	/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonComboBox class for easy value handling
	/// </summary>
	public class ValueComboBox : KryptonComboBox {
		#region textbox properties
		private RemoteStub	a_oStub;
		private string		a_oProperty;
		#endregion
		#region textbox set-only properties
		/// <summary>RemoteStub of the ComboBox</summary>
		public RemoteStub Stub {
			set {
				this.a_oStub		= value;
			}
		}
		/// <summary>Name of the corresponding property without get- and set-prefix</summary>
		public string Property {
			set {
				this.a_oProperty	= value;
			}
		}
		#endregion
		#region textbox get-/set-only properties
		/// <summary>Index of the current selection</summary>
		public int Value {
			get { return this.SelectedIndex; }
			set {
				this.SelectedIndex	= value;
				this.Tag = this.SelectedIndex;
			}
		} 
		#endregion
		#region utility methods
		/// <summary>
		/// Method for writing the selected index to the RemoteStub
		/// </summary>
		public void setProperty() {
			try {
				PropertyInfo	prop	= this.a_oStub.GetType().GetProperty(this.a_oProperty);

				// Tag holds the last index read from or written to the stub, so the write is
				// skipped when the selection has not changed since then. Tag must be set by Value
				// or getProperty first, or the cast to int fails.
				if (this.SelectedIndex != ((int)this.Tag)) {
					// The index is converted to the property's type (byte or int); a failure
					// restores the old selection in the catch block.
					prop.SetValue(this.a_oStub, Convert.ChangeType(this.Value, prop.PropertyType), null);
					this.Tag = this.SelectedIndex;
				}
			}
			catch {
				KryptonMessageBox.Show("An error occurred during parameter writing.\nPlease try again...", "Combo Box", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// On any failure the selection rolls back to the last known value in Tag.
				this.SelectedIndex	= ((int)this.Tag);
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
					// When called off the UI thread, the call is queued to the UI thread and
					// returns at once, without waiting for the read.
					this.BeginInvoke(new GetPropertyDelegate(this.getProperty));
					return;
				}

				PropertyInfo	prop	= this.a_oStub.GetType().GetProperty(this.a_oProperty);
				// Byte and int properties are both read as the index.
				this.Value = Convert.ToInt32(prop.GetValue(this.a_oStub, null));
				this.Tag = this.SelectedIndex;	// remember value read
			}
			catch (Exception e) {
				throw e;
			}
		}// getProperty
		#endregion
		#endregion

		#region class constructor
		/// <summary>
		/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonComboBox class for easy value handling.
		/// It contains utility methods for data accessing and data type conversion.
		/// </summary>
		public ValueComboBox() {}
		#endregion
	}// ValueComboBox
}// PC_Application.Util.InputOutput
