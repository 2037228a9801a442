using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Reflection;
using Selrelix.EROA.EmbeddedORB;

namespace PC_Application.Util.PropertyControls {
	/// <summary>
	/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonComboBox class for easy value handling
	/// </summary>
	public class PropertyComboBox: KryptonComboBox {
		#region property combobox properties
		private RemoteStub	a_oStub;
		private string		a_oProperty;
		#endregion
		#region property combobox set-only properties
		/// <summary>RemoteStub of the combobox</summary>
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
		#region property combobox get-/set-only properties
		/// <summary>Index of the current selection (0 = first selection)</summary>
		public int Value {
			get { return this.SelectedIndex; }
			set {
				this.SelectedIndex	= value;
				this.Tag			= this.SelectedIndex;
            }
		}
		#endregion

		#region class constructor
		/// <summary>
		/// Extension of the ComponentFactory.Krypton.Toolkit.KryptonComboBox classfor easy value handling
		/// </summary>
		public PropertyComboBox() {
			this.Enabled		= false;
			this.AlwaysActive	= false;
		}
		#endregion
		#region utility methods
		/// <summary>
		/// Method for writing the selected index as unsigned to the RemoteStub
		/// </summary>
		public void setProperty() {
			try {
				// Tag holds the last index read or written, and the write is skipped if the index
				// is unchanged. The constructor does not set Tag, so Value or getProperty must run
				// first.
				if (this.SelectedIndex != ((int)this.Tag)) {
					PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
					if (!prop.CanWrite) {
						throw new ArgumentException("Write operation not supported");
					}

					if (prop.PropertyType == typeof(byte)) {
						Action<byte>	setVal	= (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), this.a_oStub, prop.GetSetMethod());
						// Convert.ToByte throws OverflowException for an index above 255, and also
						// for -1 when nothing is selected. The catch block then restores the old
						// index.
						setVal(Convert.ToByte(this.Value));
					}
					else if (prop.PropertyType == typeof(int)) {
						Action<int>	setVal	= (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), this.a_oStub, prop.GetSetMethod());
						setVal(this.Value);
					}
					else {
						throw new ArgumentException("Data type not supported");
					}

					this.Tag = this.SelectedIndex;
				}
			}
			catch (Exception e) {
				KryptonMessageBox.Show("An error occurred during parameter writing. Please try again...\n[" + e.Message + ": " + e.InnerException + "]" , "Property ComboBox", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.SelectedIndex = (int)this.Tag;
			}
		}// setProperty
		/// <summary>
		/// Method for writing the selected index as unsigned to the RemoteStub
		/// </summary>
		/// <param name="p_btShift">right shift between each "1"-bit element.</param>
		/// <param name="p_btMask">initial mask value.</param>
		public void setProperty(byte p_btShift, byte p_btMask) {
			try {
				if (this.SelectedIndex != ((int)this.Tag)) {
					PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
					if (!prop.CanWrite) {
						throw new ArgumentException("Write operation not supported");
					}

					if (prop.PropertyType == typeof(byte)) {
						Action<byte>	setVal	= (Action<byte>)Delegate.CreateDelegate(typeof(Action<byte>), this.a_oStub, prop.GetSetMethod());
						// Index n becomes a one-hot style mask. Index 0 gives 0, index 1 gives
						// p_btMask, and each further index shifts the mask left by p_btShift. For
						// example, with shift 1 and mask 1, index 3 gives 4.
						byte r_btMask = 0; int	val = this.Value;
						while(val-- > 0) {
							// In the byte case, shifting past bit 7 truncates the mask to 0. The
							// next step then starts again from p_btMask.
							if (r_btMask != 0) r_btMask <<= p_btShift;
							else r_btMask |= p_btMask;
						}
						setVal(r_btMask);
					}
					else if (prop.PropertyType == typeof(int)) {
						Action<int>		setVal	= (Action<int>)Delegate.CreateDelegate(typeof(Action<int>), this.a_oStub, prop.GetSetMethod());
						int r_iMask = 0; int	val = this.Value;
						while(val-- > 0) {
							if (r_iMask != 0) r_iMask <<= p_btShift;
							else r_iMask |= p_btMask;
						}
						setVal(r_iMask);
					}
					else {
						throw new ArgumentException("Data type not supported");
					}

					this.Tag = this.SelectedIndex;
				}
			}
			catch (Exception e) {
				KryptonMessageBox.Show("An error occurred during parameter writing. Please try again...\n[" + e.Message + ": " + e.InnerException + "]" , "Property ComboBox", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.SelectedIndex = (int)this.Tag;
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
					// This waits for the UI thread to finish the read before the caller continues.
					this.EndInvoke(this.BeginInvoke(new GetPropertyDelegate(this.getProperty)));
					return;
				}

				PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
				if (prop.PropertyType == typeof(byte)) {
					this.Value = (byte)prop.GetValue(this.a_oStub, null);
				}
				else if (prop.PropertyType == typeof(int)) {
					this.Value = (int)prop.GetValue(this.a_oStub, null);
				}
				else {
					throw new ArgumentException("Data type not supported", "Property ComboBox");
				}
			}
			catch (Exception e) {
				throw e;
			}
		}// getProperty
		private delegate void GetPropertyShiftDelegate(byte p_btShift, byte p_btMask);
		/// <summary>
		/// Method for reading the property from the RemoteStub.
		/// </summary>
		/// <param name="p_btShift">right shift between each "1"-bit element.</param>
		/// <param name="p_btMask">initial mask value.</param>
		public void getProperty(byte p_btShift, byte p_btMask) {
			try {
				if (this.InvokeRequired) {
					// This waits for the UI thread, with the shift and mask passed through to the
					// same read.
					this.EndInvoke(this.BeginInvoke(new GetPropertyShiftDelegate(this.getProperty), p_btShift, p_btMask));
					return;
				}

				PropertyInfo prop = this.a_oStub.GetType().GetProperty(this.a_oProperty);
				if (prop.PropertyType == typeof(byte)) {
					byte val = (byte)prop.GetValue(this.a_oStub, null);
					int res = 0;
					// This counts the right shifts needed to reach zero, which reverses the mask
					// encoding used in setProperty(byte, byte). For example, with shift 1, the
					// value 4 gives 3. It only round-trips when p_btMask is 1, since with mask 2
					// the value 2 reads back as index 2.
					while (val != 0) {
						res++;
						val >>= p_btShift;
					}
					this.Value = res;
				}
				else if (prop.PropertyType == typeof(int)) {
					int val = (int)prop.GetValue(this.a_oStub, null);
					int res = 0;
					while (val != 0) {
						res++;
						// Shifted as unsigned, so a mask with bit 31 set (a negative int) also
						// reaches zero.
						val = (int)((uint)val >> p_btShift);
					}
					this.Value = res;
				}
				else {
					throw new ArgumentException("Data type not supported", "Property ComboBox");
				}
			}
			catch (Exception e) {
				throw e;
			}
		}// getProperty
		#endregion
		#endregion
	}// PropertyComboBox
}// PC_Application.Util.PropertyControls
