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
            Controls.Add(a_oPanel);
            placePanel();
        }

        public KryptonGroupPanel Panel { get { return a_oPanel; } }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            placePanel();
        }

        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            placePanel();
        }

        /// <summary>
        /// The panel fills the group at once, even while the layout is suspended: Mono places
        /// anchored controls from the panel's size when its layout resumes.
        /// </summary>
        private void placePanel() {
            a_oPanel.Bounds = ClientRectangle;
        }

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
            Controls.Add(a_oPanel);
            placePanel();
        }

        public KryptonGroupPanel Panel { get { return a_oPanel; } }
        public HeaderValues Values { get { return a_oValues; } }
        public PaletteBackStyle GroupBackStyle { get; set; }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            placePanel();
        }

        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            placePanel();
        }

        /// <summary>The panel fills the box at once (see KryptonGroup).</summary>
        private void placePanel() {
            a_oPanel.Bounds = DisplayRectangle;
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
        private bool a_bPrimaryVisible = true;
        private bool a_bSecondaryVisible = true;
        private bool a_bAutoSize;

        private const int PRIMARY_HEIGHT = 25;
        private const int SECONDARY_HEIGHT = 21;

        public KryptonHeaderGroup() {
            BorderStyle = BorderStyle.FixedSingle;
            a_oSecondary.HeaderStyle = HeaderStyle.Secondary;
            Controls.Add(a_oPanel);
            Controls.Add(a_oSecondary);
            Controls.Add(a_oPrimary);
            placeParts();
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
            get { return a_bPrimaryVisible; }
            set {
                a_bPrimaryVisible = value;
                a_oPrimary.Visible = value;
                placeParts();
            }
        }

        public bool HeaderVisibleSecondary {
            get { return a_bSecondaryVisible; }
            set {
                a_bSecondaryVisible = value;
                a_oSecondary.Visible = value;
                placeParts();
            }
        }

        /// <summary>Top puts the secondary header under the primary one, else it is at the bottom.</summary>
        public VisualOrientation HeaderPositionSecondary {
            get { return a_enPositionSecondary; }
            set {
                a_enPositionSecondary = value;
                placeParts();
            }
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            placeParts();
        }

        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            placeParts();
        }

        /// <summary>Places the headers and the panel at once (see KryptonGroup).</summary>
        private void placeParts() {
            Rectangle oRect = ClientRectangle;
            if (a_bPrimaryVisible) {
                a_oPrimary.Bounds = new Rectangle(oRect.X, oRect.Y, oRect.Width, PRIMARY_HEIGHT);
                oRect.Y += PRIMARY_HEIGHT;
                oRect.Height -= PRIMARY_HEIGHT;
            }
            if (a_bSecondaryVisible) {
                if (a_enPositionSecondary == VisualOrientation.Top) {
                    a_oSecondary.Bounds = new Rectangle(oRect.X, oRect.Y, oRect.Width, SECONDARY_HEIGHT);
                    oRect.Y += SECONDARY_HEIGHT;
                } else {
                    a_oSecondary.Bounds = new Rectangle(oRect.X, oRect.Bottom - SECONDARY_HEIGHT, oRect.Width, SECONDARY_HEIGHT);
                }
                oRect.Height -= SECONDARY_HEIGHT;
            }
            a_oPanel.Bounds = new Rectangle(oRect.X, oRect.Y, oRect.Width, Math.Max(0, oRect.Height));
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
            base.Panel1.Controls.Add(a_oPanel1);
            base.Panel2.Controls.Add(a_oPanel2);
            // The panels follow their sides at once (see KryptonGroup).
            base.Panel1.SizeChanged += delegate { a_oPanel1.Bounds = base.Panel1.ClientRectangle; };
            base.Panel2.SizeChanged += delegate { a_oPanel2.Bounds = base.Panel2.ClientRectangle; };
            a_oPanel1.Bounds = base.Panel1.ClientRectangle;
            a_oPanel2.Bounds = base.Panel2.ClientRectangle;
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
