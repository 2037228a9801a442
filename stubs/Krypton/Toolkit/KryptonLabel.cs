// Replacement of the UI toolkit, written from the project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {
    /// <summary>
    /// A label showing Values.Image, its text and Values.ExtraText after it. Its text may be set
    /// from any thread.
    /// </summary>
    public class KryptonLabel : Label {
        private LabelValues a_oValues;
        private LabelStyle a_enLabelStyle = LabelStyle.NormalControl;
        private Font a_oStyleFont;

        public KryptonLabel() {
            a_oValues = new LabelValues(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public LabelValues Values { get { return a_oValues; } }

        public LabelStyle LabelStyle {
            get { return a_enLabelStyle; }
            set {
                a_enLabelStyle = value;
                releaseStyleFont();
                UiThread.Invalidate(this);
            }
        }

        public override string Text {
            get { return base.Text; }
            set {
                // Called from a thread other than the owner's, this setter only posts the
                // assignment and returns, so reading Text right after can still give the old
                // value. The real label does no such marshalling.
                if (UiThread.Post(this, delegate { this.Text = value; })) return;
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnFontChanged(System.EventArgs e) {
            releaseStyleFont();
            base.OnFontChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e) {
            Rectangle oRect = new Rectangle(Padding.Left, Padding.Top,
                                            ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            Image oImage = a_oValues.Image;
            if (oImage != null) {
                e.Graphics.DrawImage(oImage, oRect.Left, oRect.Top + (oRect.Height - oImage.Height) / 2, oImage.Width, oImage.Height);
                oRect.X += oImage.Width + 2;
                oRect.Width -= oImage.Width + 2;
            }
            string osText = Text;
            if (a_oValues.ExtraText.Length > 0) osText += " " + a_oValues.ExtraText;
            TextFormatFlags enFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            enFlags |= (RightToLeft == RightToLeft.Yes) ? TextFormatFlags.Right : TextFormatFlags.Left;
            if (!UseMnemonic) enFlags |= TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(e.Graphics, osText, getStyleFont(), oRect, Enabled ? ForeColor : SystemColors.GrayText, enFlags);
        }

        protected override void Dispose(bool p_bDisposing) {
            if (p_bDisposing) releaseStyleFont();
            base.Dispose(p_bDisposing);
        }

        private Font getStyleFont() {
            if (a_oStyleFont == null) {
                // Here a style only changes the font: bold, italic, or for TitleControl bold at
                // Font.Size + 3 (9 pt becomes 12 pt). NormalControl gives the control's own Font
                // and is not cached. The real label also takes its colours from its palette.
                switch (a_enLabelStyle) {
                    case LabelStyle.BoldControl: a_oStyleFont = new Font(Font, FontStyle.Bold); break;
                    case LabelStyle.ItalicControl: a_oStyleFont = new Font(Font, FontStyle.Italic); break;
                    case LabelStyle.TitleControl: a_oStyleFont = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold); break;
                    default: return Font;
                }
            }
            return a_oStyleFont;
        }

        private void releaseStyleFont() {
            if (a_oStyleFont != null) {
                a_oStyleFont.Dispose();
                a_oStyleFont = null;
            }
        }
    }

    /// <summary>A header bar showing Values.Image, Values.Heading and Values.Description.</summary>
    public class KryptonHeader : Label {
        private HeaderValues a_oValues;
        private HeaderStyle a_enHeaderStyle = HeaderStyle.Primary;
        private Font a_oHeadingFont;

        public KryptonHeader() {
            a_oValues = new HeaderValues(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
            ForeColor = Color.FromArgb(30, 57, 91);
        }

        public HeaderValues Values { get { return a_oValues; } }

        /// <summary>Look of the header when it is part of a header group.</summary>
        internal HeaderStyle HeaderStyle {
            get { return a_enHeaderStyle; }
            set {
                a_enHeaderStyle = value;
                releaseFont();
                Invalidate();
            }
        }

        protected override void OnFontChanged(System.EventArgs e) {
            releaseFont();
            base.OnFontChanged(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e) {
            if (ClientSize.Width <= 0 || ClientSize.Height <= 0) return;
            // These gradient colours are fixed. The real header takes its colours from its
            // palette.
            Color oTop = (a_enHeaderStyle == HeaderStyle.Primary) ? Color.FromArgb(221, 234, 245) : Color.FromArgb(242, 246, 250);
            Color oBottom = (a_enHeaderStyle == HeaderStyle.Primary) ? Color.FromArgb(165, 194, 215) : Color.FromArgb(208, 222, 235);
            using (System.Drawing.Drawing2D.LinearGradientBrush oBrush =
                       new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, oTop, oBottom, 90F)) {
                e.Graphics.FillRectangle(oBrush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            Rectangle oRect = new Rectangle(4, 0, ClientSize.Width - 8, ClientSize.Height);
            Image oImage = a_oValues.Image;
            if (oImage != null) {
                e.Graphics.DrawImage(oImage, oRect.Left, (oRect.Height - oImage.Height) / 2, oImage.Width, oImage.Height);
                oRect.X += oImage.Width + 4;
                oRect.Width -= oImage.Width + 4;
            }
            TextFormatFlags enFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine
                                      | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            Font oFont = getHeadingFont();
            TextRenderer.DrawText(e.Graphics, Text, oFont, oRect, ForeColor, enFlags);
            if (a_oValues.Description.Length > 0) {
                int iWidth = TextRenderer.MeasureText(e.Graphics, Text, oFont, oRect.Size, enFlags).Width;
                oRect.X += iWidth;
                oRect.Width -= iWidth;
                TextRenderer.DrawText(e.Graphics, a_oValues.Description, Font, oRect, ForeColor, enFlags);
            }
        }

        protected override void Dispose(bool p_bDisposing) {
            if (p_bDisposing) releaseFont();
            base.Dispose(p_bDisposing);
        }

        private Font getHeadingFont() {
            if (a_oHeadingFont == null) {
                a_oHeadingFont = (a_enHeaderStyle == HeaderStyle.Primary)
                    ? new Font(Font.FontFamily, Font.Size + 1, FontStyle.Bold)
                    : new Font(Font, FontStyle.Bold);
            }
            return a_oHeadingFont;
        }

        private void releaseFont() {
            if (a_oHeadingFont != null) {
                a_oHeadingFont.Dispose();
                a_oHeadingFont = null;
            }
        }
    }

    /// <summary>A thin separator line; Orientation is held, the size gives the line.</summary>
    public class KryptonBorderEdge : Label {
        public KryptonBorderEdge() {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Orientation Orientation { get; set; }

        /// <summary>
        /// Orientation is ignored, and the whole client area is filled. The real edge draws its
        /// line along its orientation.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            using (SolidBrush oBrush = new SolidBrush(Color.FromArgb(165, 194, 215))) {
                e.Graphics.FillRectangle(oBrush, ClientRectangle);
            }
        }
    }
}
