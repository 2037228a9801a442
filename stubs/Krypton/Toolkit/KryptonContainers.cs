// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>A panel. AutoSize and PanelBackStyle are held only: the designer sizes are kept.</summary>
    public class KryptonPanel : Panel, ISupportInitialize {
        private bool a_bAutoSize;

        public PaletteBackStyle PanelBackStyle { get; set; }

        public override bool AutoSize {
            get { return a_bAutoSize; }
            set { a_bAutoSize = value; }
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }
    }

    /// <summary>The content panel of a group, group box or header group.</summary>
    public class KryptonGroupPanel : KryptonPanel {
    }

    /// <summary>A bordered group; its controls go into Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize {
        private KryptonGroupPanel a_oPanel = new KryptonGroupPanel();

        public KryptonGroup() {
            BorderStyle = BorderStyle.FixedSingle;
            a_oPanel.Dock = DockStyle.Fill;
            Controls.Add(a_oPanel);
        }

        public KryptonGroupPanel Panel { get { return a_oPanel; } }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }
    }

    /// <summary>A group box; Values.Heading is its caption, its controls go into Panel.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize {
        private KryptonGroupPanel a_oPanel = new KryptonGroupPanel();
        private HeaderValues a_oValues;
        private bool a_bAutoSize;

        public KryptonGroupBox() {
            a_oValues = new HeaderValues(this);
            a_oPanel.Dock = DockStyle.Fill;
            Controls.Add(a_oPanel);
        }

        public KryptonGroupPanel Panel { get { return a_oPanel; } }
        public HeaderValues Values { get { return a_oValues; } }
        public PaletteBackStyle GroupBackStyle { get; set; }

        /// <summary>Held only: the designer size is kept.</summary>
        public override bool AutoSize {
            get { return a_bAutoSize; }
            set { a_bAutoSize = value; }
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }
    }

    /// <summary>
    /// A bordered group with a primary header on top, a secondary header (bottom or top) and
    /// the content Panel. ButtonSpecs are held only.
    /// </summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize {
        private KryptonGroupPanel a_oPanel = new KryptonGroupPanel();
        private KryptonHeader a_oPrimary = new KryptonHeader();
        private KryptonHeader a_oSecondary = new KryptonHeader();
        private TypedCollection<ButtonSpecHeaderGroup> a_oButtonSpecs = new TypedCollection<ButtonSpecHeaderGroup>();
        private VisualOrientation a_enPositionSecondary = VisualOrientation.Bottom;
        private bool a_bAutoSize;

        public KryptonHeaderGroup() {
            BorderStyle = BorderStyle.FixedSingle;
            a_oPanel.Dock = DockStyle.Fill;
            a_oPrimary.Dock = DockStyle.Top;
            a_oPrimary.Height = 25;
            a_oSecondary.Dock = DockStyle.Bottom;
            a_oSecondary.Height = 21;
            a_oSecondary.HeaderStyle = HeaderStyle.Secondary;
            // The fill panel comes first so that the docked headers are laid out before it.
            Controls.Add(a_oPanel);
            Controls.Add(a_oSecondary);
            Controls.Add(a_oPrimary);
        }

        public KryptonGroupPanel Panel { get { return a_oPanel; } }
        public HeaderValues ValuesPrimary { get { return a_oPrimary.Values; } }
        public HeaderValues ValuesSecondary { get { return a_oSecondary.Values; } }
        public TypedCollection<ButtonSpecHeaderGroup> ButtonSpecs { get { return a_oButtonSpecs; } }

        public HeaderStyle HeaderStylePrimary {
            get { return a_oPrimary.HeaderStyle; }
            set { a_oPrimary.HeaderStyle = value; }
        }

        public bool HeaderVisiblePrimary {
            get { return a_oPrimary.Visible; }
            set { a_oPrimary.Visible = value; }
        }

        public bool HeaderVisibleSecondary {
            get { return a_oSecondary.Visible; }
            set { a_oSecondary.Visible = value; }
        }

        public VisualOrientation HeaderPositionSecondary {
            get { return a_enPositionSecondary; }
            set {
                a_enPositionSecondary = value;
                a_oSecondary.Dock = (value == VisualOrientation.Top) ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        /// <summary>Held only: the designer size is kept.</summary>
        public override bool AutoSize {
            get { return a_bAutoSize; }
            set { a_bAutoSize = value; }
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }
    }

    /// <summary>A panel of a split container; StateNormal is held only.</summary>
    public class KryptonSplitterPanel : KryptonPanel {
        private PaletteBack a_oStateNormal = new PaletteBack();

        public PaletteBack StateNormal { get { return a_oStateNormal; } }
    }

    /// <summary>
    /// A split container whose Panel1 and Panel2 are panels filling the two sides. A splitter
    /// width of 0 is kept as asked but shown as 1 pixel.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer {
        private KryptonSplitterPanel a_oPanel1 = new KryptonSplitterPanel();
        private KryptonSplitterPanel a_oPanel2 = new KryptonSplitterPanel();
        private int a_iSplitterWidth;

        public KryptonSplitContainer() {
            a_oPanel1.Dock = DockStyle.Fill;
            a_oPanel2.Dock = DockStyle.Fill;
            base.Panel1.Controls.Add(a_oPanel1);
            base.Panel2.Controls.Add(a_oPanel2);
            a_iSplitterWidth = base.SplitterWidth;
        }

        public new KryptonSplitterPanel Panel1 { get { return a_oPanel1; } }
        public new KryptonSplitterPanel Panel2 { get { return a_oPanel2; } }
        public PaletteBackStyle ContainerBackStyle { get; set; }
        public SeparatorStyle SeparatorStyle { get; set; }

        public new int SplitterWidth {
            get { return a_iSplitterWidth; }
            set {
                a_iSplitterWidth = value;
                base.SplitterWidth = Math.Max(1, value);
            }
        }
    }
}
