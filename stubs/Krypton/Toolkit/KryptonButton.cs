// Replacement of the UI toolkit, written from the project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>A button; Values.Text is its text.</summary>
    public class KryptonButton : Button {
        private ButtonValues a_oValues;

        public KryptonButton() {
            a_oValues = new ButtonValues(this);
        }

        public ButtonValues Values { get { return a_oValues; } }
    }

    /// <summary>A check box drawn as a button that stays pressed while checked; Values.Text is its text.</summary>
    public class KryptonCheckButton : CheckBox {
        private ButtonValues a_oValues;

        public KryptonCheckButton() {
            a_oValues = new ButtonValues(this);
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public ButtonValues Values { get { return a_oValues; } }
    }

    public class KryptonCheckBox : CheckBox {
    }

    public class KryptonRadioButton : RadioButton {
    }
}
