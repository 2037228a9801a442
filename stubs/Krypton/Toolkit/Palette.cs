// Replacement of the UI toolkit, written from the project's callers.
using System.ComponentModel;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>Background values; held only.</summary>
    public class PaletteBack {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public float ColorAngle { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
    }

    /// <summary>Border values; held only.</summary>
    public class PaletteBorder {
        public Color Color1 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
    }

    /// <summary>Text values; held only.</summary>
    public class PaletteContentText {
        public Color Color1 { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>Short and long text values; held only.</summary>
    public class PaletteContent {
        private PaletteContentText a_oShortText = new PaletteContentText();
        private PaletteContentText a_oLongText = new PaletteContentText();
        public PaletteContentText ShortText { get { return a_oShortText; } }
        public PaletteContentText LongText { get { return a_oLongText; } }
    }

    /// <summary>Border and content of one state; held only.</summary>
    public class PaletteTriple {
        private PaletteBorder a_oBorder = new PaletteBorder();
        private PaletteContent a_oContent = new PaletteContent();
        public PaletteBorder Border { get { return a_oBorder; } }
        public PaletteContent Content { get { return a_oContent; } }
    }

    /// <summary>States of a palette style; held only.</summary>
    public class PaletteStyle {
        private PaletteTriple a_oStateCommon = new PaletteTriple();
        private PaletteTriple a_oStateActive = new PaletteTriple();
        public PaletteTriple StateCommon { get { return a_oStateCommon; } }
        public PaletteTriple StateActive { get { return a_oStateActive; } }
    }

    /// <summary>A label style of the palette; held only.</summary>
    public class PaletteLabelStyle {
        private PaletteContent a_oStateCommon = new PaletteContent();
        public PaletteContent StateCommon { get { return a_oStateCommon; } }
    }

    public class PaletteHeaderStyles {
        private PaletteStyle a_oHeaderPrimary = new PaletteStyle();
        public PaletteStyle HeaderPrimary { get { return a_oHeaderPrimary; } }
    }

    public class PaletteInputControlStyles {
        private PaletteStyle a_oInputControlCommon = new PaletteStyle();
        public PaletteStyle InputControlCommon { get { return a_oInputControlCommon; } }
    }

    public class PaletteLabelStyles {
        private PaletteLabelStyle a_oLabelBoldControl = new PaletteLabelStyle();
        public PaletteLabelStyle LabelBoldControl { get { return a_oLabelBoldControl; } }
    }

    /// <summary>Background of a data grid; held only (a grid itself rejects transparent backgrounds).</summary>
    public class PaletteDataGridViewState {
        private PaletteBack a_oBackground = new PaletteBack();
        public PaletteBack Background { get { return a_oBackground; } }
    }

    /// <summary>A palette: it only holds the values set on it.</summary>
    public class KryptonPalette : Component {
        private PaletteStyle a_oCommon = new PaletteStyle();
        private PaletteHeaderStyles a_oHeaderStyles = new PaletteHeaderStyles();
        private PaletteInputControlStyles a_oInputControlStyles = new PaletteInputControlStyles();
        private PaletteLabelStyles a_oLabelStyles = new PaletteLabelStyles();

        public KryptonPalette() {
        }

        public KryptonPalette(IContainer p_oContainer) {
            p_oContainer.Add(this);
        }

        public PaletteStyle Common { get { return a_oCommon; } }
        public PaletteHeaderStyles HeaderStyles { get { return a_oHeaderStyles; } }
        public PaletteInputControlStyles InputControlStyles { get { return a_oInputControlStyles; } }
        public PaletteLabelStyles LabelStyles { get { return a_oLabelStyles; } }
    }

    /// <summary>The global palette selection: held only.</summary>
    public class KryptonManager : Component {
        public KryptonManager() {
        }

        public KryptonManager(IContainer p_oContainer) {
            p_oContainer.Add(this);
        }

        /// <summary>
        /// Setting GlobalPalette or GlobalPaletteMode in this stub only stores the value. In
        /// Krypton, the manager applies the global palette to the controls that follow it, so
        /// changing these properties restyles them. Here, no control's drawing changes.
        /// </summary>
        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }
}
