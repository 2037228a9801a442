using System;
using System.Reflection;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using Selrelix.EROA.EmbeddedORB;

namespace PC_Application.Util.InputOutput {
	/// <summary>
	/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonTextBox class for easy value handling
	/// </summary>
	public class ValueTextBox : KryptonTextBox {
		#region textbox format-string field
		protected string a_osFormatString = "0";
		#endregion
		#region textbox properties
		private RemoteStub	a_oStub;
		private string		a_oProperty;
		#endregion
		#region textbox set-only properties
		/// <summary>RemoteStub of the TextBox</summary>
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
		/// <summary>Format string used for conversion</summary>
		public string Format {
			get { return this.a_osFormatString; }
			set { this.a_osFormatString = value; }
		}
		/// <summary>Value in the input field</summary>
		public float Value {
			// float.Parse uses the current culture, so the decimal separator follows the system
			// settings. Empty or non-numeric text throws FormatException.
			get { return float.Parse(this.Text); }	// no hexadecimal inputs
			set {
				this.Text = value.ToString(this.a_osFormatString);
                // Tag keeps the formatted text rather than the number, so setProperty compares
                // strings. For example, with Format "0.00" and a value of 1.5, the text and Tag
                // both become "1.50".
                this.Tag = this.Text;
            }
		}
		#endregion
		#region keyboard events
		protected override bool ProcessCmdKey(ref Message m, Keys k)
		{
			// 0x0100 is WM_KEYDOWN. Enter is turned into a TAB so that focus moves on, which lets
			// the owning form write the value when the box is left.
			if (m.Msg == 0x0100) {
				if ( k.Equals(Keys.Enter) ) {
					System.Windows.Forms.SendKeys.Send("\t");	// send TAB key
					return true;
				}
			}
			return base.ProcessCmdKey(ref m, k);
		}
		#endregion
		#region utility methods
		/// <summary>
		/// Method for writing the value in the text box to the RemoteStub
		/// </summary>
		public void setProperty() {
			try {
				PropertyInfo	prop	= this.a_oStub.GetType().GetProperty(this.a_oProperty);
				Action<float>	setVal	= (Action<float>)Delegate.CreateDelegate(typeof(Action<float>), this.a_oStub, prop.GetSetMethod());

				// The write happens only if the text differs from the text last read or written. A
				// value that looks different but is equal, such as "1.0" against "1.00", is still
				// written.
				if (!this.Text.Equals((string)this.Tag)) {
					setVal(this.Value);
					this.Tag = this.Text;
				}
			}
			catch {
				KryptonMessageBox.Show("An error occurred during parameter writing.\nPlease try again...", "Text Box", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.Text	= ((string)this.Tag);
			}
		}// setProperty
		/// <summary>
		/// Method for writing the value in the text box to the RemoteStub
		/// </summary>
		/// <param name="p_fMultiplier"></param>
		public void setProperty(float p_fMultiplier) {
			try {
				PropertyInfo	prop	= this.a_oStub.GetType().GetProperty(this.a_oProperty);
				Action<float>	setVal	= (Action<float>)Delegate.CreateDelegate(typeof(Action<float>), this.a_oStub, prop.GetSetMethod());

				if (!this.Text.Equals((string)this.Tag)) {
					// The value sent to the stub is the value shown times the multiplier. For
					// example, 2.5 shown with a multiplier of 1000 writes 2500. getProperty(float)
					// applies the same multiplier on reading, so the two must use matching
					// factors.
					setVal(this.Value * p_fMultiplier);
					this.Tag = this.Text;
				}
			}
			catch {
				KryptonMessageBox.Show("An error occurred during parameter writing.\nPlease try again...", "Text Box", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.Text = ((string)this.Tag);
			}
		}// setProperty
		#region synchronized get-methods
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

				PropertyInfo	prop	= this.a_oStub.GetType().GetProperty(this.a_oProperty);
				// The value is parsed from its string form so that any numeric property type can
				// be read. The text is then formatted with Format.
				this.Value = float.Parse(prop.GetValue(this.a_oStub, null).ToString());
				this.Tag = this.Text;	// remember value read
			}
			catch (Exception e) {
				throw e;
			}
		}// getProperty
		private delegate void GetPropertyMultiDelegate(float p_fMultiplier);
		/// <summary>
		/// Method for reading the property from the RemoteStub
		/// </summary>
		/// <param name="p_fMultiplier"></param>
		public void getProperty(float p_fMultiplier) {
			try {
				if (this.InvokeRequired) {
					this.BeginInvoke(new GetPropertyMultiDelegate(this.getProperty), p_fMultiplier);
					return;
				}

				PropertyInfo	prop	= this.a_oStub.GetType().GetProperty(this.a_oProperty);
				// The value is scaled before it is formatted, so a small value is not rounded away
				// first. Tag is set from the scaled text, which keeps later compares in displayed
				// units.
				this.Value = float.Parse(prop.GetValue(this.a_oStub, null).ToString()) * p_fMultiplier;
				this.Tag = this.Text;	// remember value read
			}
			catch (Exception e) {
				throw e;
			}
		}// getProperty
		#endregion
		#endregion

		#region class constructor
		/// <summary>
		/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonTextBox class for easy value handling
		/// </summary>
		public ValueTextBox() {
			this.AlwaysActive	= false;
			this.TextAlign		= System.Windows.Forms.HorizontalAlignment.Center;
			// Setting Value initialises Tag, so setProperty can cast Tag before the first read.
			this.Value			= 0;
		}
		#endregion
	}// ValueTextBox
}// PC_Application.Util.InputOutput
