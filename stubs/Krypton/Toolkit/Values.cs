// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>Runs view updates on the thread that owns a control.</summary>
    internal static class UiThread {
        /// <summary>
        /// Posts p_oAction to the control's thread when the caller is on another thread and
        /// returns true; returns false when the caller may run it itself.
        /// </summary>
        internal static bool Post(Control p_oControl, MethodInvoker p_oAction) {
            if (!p_oControl.InvokeRequired) return false;
            try {
                if (!p_oControl.IsDisposed) p_oControl.BeginInvoke(p_oAction);
            } catch (InvalidOperationException) {
            }
            return true;
        }

        /// <summary>Repaints a control from any thread.</summary>
        internal static void Invalidate(Control p_oControl) {
            if (!Post(p_oControl, delegate { p_oControl.Invalidate(); })) p_oControl.Invalidate();
        }
    }

    /// <summary>Values of a button: Text is the text of the button.</summary>
    public class ButtonValues {
        private Control a_oOwner;

        internal ButtonValues(Control p_oOwner) {
            a_oOwner = p_oOwner;
        }

        public string Text {
            get { return a_oOwner.Text; }
            set { a_oOwner.Text = value; }
        }
    }

    /// <summary>Values of a label: Text is the label's text, ExtraText is shown after it.</summary>
    public class LabelValues {
        private Control a_oOwner;
        private string a_osExtraText = "";
        private Image a_oImage;

        internal LabelValues(Control p_oOwner) {
            a_oOwner = p_oOwner;
        }

        public string Text {
            get { return a_oOwner.Text; }
            set { a_oOwner.Text = value; }
        }

        public string ExtraText {
            get { return a_osExtraText; }
            set {
                a_osExtraText = value ?? "";
                UiThread.Invalidate(a_oOwner);
            }
        }

        public Image Image {
            get { return a_oImage; }
            set {
                a_oImage = value;
                UiThread.Invalidate(a_oOwner);
            }
        }
    }

    /// <summary>Values of a header or group box: Heading is the owner's text.</summary>
    public class HeaderValues {
        private Control a_oOwner;
        private string a_osDescription = "";
        private Image a_oImage;

        internal HeaderValues(Control p_oOwner) {
            a_oOwner = p_oOwner;
        }

        public string Heading {
            get { return a_oOwner.Text; }
            set { a_oOwner.Text = value; }
        }

        public string Description {
            get { return a_osDescription; }
            set {
                a_osDescription = value ?? "";
                UiThread.Invalidate(a_oOwner);
            }
        }

        public Image Image {
            get { return a_oImage; }
            set {
                a_oImage = value;
                UiThread.Invalidate(a_oOwner);
            }
        }
    }
}
