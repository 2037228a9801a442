// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {
    public class KryptonForm : Form {
    }

    public class KryptonTreeView : TreeView {
    }

    public class KryptonTreeNode : TreeNode {
    }

    /// <summary>A context menu; its items are menu items.</summary>
    public class KryptonContextMenu : ContextMenuStrip {
    }

    /// <summary>Base of the context menu items.</summary>
    public class KryptonContextMenuItemBase : ToolStripMenuItem {
    }

    public class KryptonContextMenuItems : KryptonContextMenuItemBase {
    }

    /// <summary>A context menu entry with a check mark; ExtraText is held only.</summary>
    public class KryptonContextMenuRadioButton : KryptonContextMenuItemBase {
        public string ExtraText { get; set; }
    }

    /// <summary>Message boxes; they are shown on the UI thread when called from another thread.</summary>
    public static class KryptonMessageBox {
        public static DialogResult Show(string p_osText, string p_osCaption, MessageBoxButtons p_enButtons, MessageBoxIcon p_enIcon) {
            // A thread owning an open form shows the box itself; another thread asks the first
            // open form's thread.
            Form oOwner = null;
            foreach (Form oForm in openForms()) {
                if (oForm == null || !oForm.IsHandleCreated || oForm.IsDisposed) continue;
                if (!oForm.InvokeRequired) {
                    oOwner = null;
                    break;
                }
                if (oOwner == null) oOwner = oForm;
            }
            if (oOwner != null) {
                try {
                    return (DialogResult)oOwner.Invoke(new Func<DialogResult>(delegate {
                        return MessageBox.Show(p_osText, p_osCaption, p_enButtons, p_enIcon);
                    }));
                } catch (InvalidOperationException) {
                }
            }
            return MessageBox.Show(p_osText, p_osCaption, p_enButtons, p_enIcon);
        }

        /// <summary>A copy of the open forms; the UI thread may change the list meanwhile.</summary>
        private static Form[] openForms() {
            try {
                FormCollection oForms = Application.OpenForms;
                Form[] aForms = new Form[oForms.Count];
                ((System.Collections.ICollection)oForms).CopyTo(aForms, 0);
                return aForms;
            } catch (ArgumentException) {
            } catch (InvalidOperationException) {
            }
            return new Form[0];
        }
    }

    /// <summary>A button shown on a header; Click is raised when it is pressed.</summary>
    public class ButtonSpec : Component {
        public event EventHandler Click;

        public PaletteButtonSpecStyle Type { get; set; }
        public string UniqueName { get; set; }
        public PaletteRelativeEdgeAlign Edge { get; set; }

        /// <summary>Raises Click.</summary>
        internal void PerformClick() {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e) {
            EventHandler oHandler = Click;
            if (oHandler != null) oHandler(this, e);
        }
    }

    /// <summary>A button spec of a header group; held only.</summary>
    public class ButtonSpecHeaderGroup : ButtonSpec {
    }
}
