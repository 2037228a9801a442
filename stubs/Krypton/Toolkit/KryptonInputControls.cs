// Replacement of the UI toolkit, written from the project's callers.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>A text box; AlwaysActive is held only.</summary>
    public class KryptonTextBox : TextBox {
        public KryptonTextBox() {
            AlwaysActive = true;
        }

        public bool AlwaysActive { get; set; }
    }

    /// <summary>A combo box; AlwaysActive is held only.</summary>
    public class KryptonComboBox : ComboBox, ISupportInitialize {
        public KryptonComboBox() {
            AlwaysActive = true;
        }

        public bool AlwaysActive { get; set; }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }
    }

    /// <summary>A numeric up-down box; AlwaysActive is held only.</summary>
    public class KryptonNumericUpDown : NumericUpDown {
        public KryptonNumericUpDown() {
            AlwaysActive = true;
        }

        public bool AlwaysActive { get; set; }
    }

    /// <summary>A checked list box; ItemStyle is held only.</summary>
    public class KryptonCheckedListBox : CheckedListBox {
        public ButtonStyle ItemStyle { get; set; }
    }
}
