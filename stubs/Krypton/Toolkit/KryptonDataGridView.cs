// Replacement of the UI toolkit, written from the project's callers.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>A data grid; StateCommon and StateNormal are held only.</summary>
    public class KryptonDataGridView : DataGridView {
        private PaletteDataGridViewState a_oStateCommon = new PaletteDataGridViewState();
        private PaletteDataGridViewState a_oStateNormal = new PaletteDataGridViewState();

        public PaletteDataGridViewState StateCommon { get { return a_oStateCommon; } }
        public PaletteDataGridViewState StateNormal { get { return a_oStateNormal; } }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn {
    }
}
