// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator {
    /// <summary>
    /// A page navigator: a bar with one button per page (plus the button specs and a close
    /// button) and a page area showing the selected page. In the ...Only mode the page area is
    /// hidden and the navigator shrinks to its bar. It accepts pages dropped by a DragManager.
    /// </summary>
    public class KryptonNavigator : Control, ISupportInitialize, IDragTargetProvider {
        private KryptonPageCollection a_oPages;
        private NavigatorButton a_oButton;
        private NavigatorHeader a_oHeader;
        private NavigatorPopupPages a_oPopupPages = new NavigatorPopupPages();
        /// <summary>
        /// The bar is a WinForms ToolStrip in this stub, unlike Krypton, which draws its own
        /// palette-styled tab and check-button headers.
        /// </summary>
        private ToolStrip a_oBar = new ToolStrip();
        private Panel a_oPageArea = new Panel();
        private ToolStripButton a_oCloseButton = new ToolStripButton();
        private Dictionary<KryptonPage, ToolStripButton> a_oTabs = new Dictionary<KryptonPage, ToolStripButton>();
        private List<ToolStripButton> a_oSpecItems = new List<ToolStripButton>();
        private KryptonPage a_oSelectedPage;
        private NavigatorMode a_enNavigatorMode = NavigatorMode.BarTabGroup;
        private bool a_bCollapsed;
        private int a_iExpandedSize;
        private bool a_bAutoSize;

        /// <summary>Raised when another page (or none) gets selected.</summary>
        public event EventHandler SelectedPageChanged;

        public KryptonNavigator() {
            a_oPages = new KryptonPageCollection(this);
            a_oButton = new NavigatorButton(rebuildBar);
            a_oHeader = new NavigatorHeader(updateBarPosition);
            a_oPageArea.Dock = DockStyle.Fill;
            a_oBar.GripStyle = ToolStripGripStyle.Hidden;
            a_oBar.CanOverflow = true;
            a_oBar.Dock = DockStyle.Top;
            a_oCloseButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            a_oCloseButton.Image = createGlyph('x');
            a_oCloseButton.ToolTipText = "Close";
            a_oCloseButton.Alignment = ToolStripItemAlignment.Right;
            a_oCloseButton.Click += new EventHandler(onCloseClick);
            // The fill area comes first so that the docked bar is laid out before it.
            Controls.Add(a_oPageArea);
            Controls.Add(a_oBar);
            rebuildBar();
        }

        #region Properties
        public KryptonPageCollection Pages { get { return a_oPages; } }
        public NavigatorButton Button { get { return a_oButton; } }
        public NavigatorHeader Header { get { return a_oHeader; } }
        public NavigatorPopupPages PopupPages { get { return a_oPopupPages; } }
        /// <summary>
        /// Held only: in this stub no page drag ever starts from the bar and tabs are plain
        /// ToolStrip buttons, unlike Krypton, where AllowPageDrag lets pages be dragged from their
        /// headers.
        /// </summary>
        public bool AllowPageDrag { get; set; }
        public bool AllowTabFocus { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }

        /// <summary>Held only: the size is the designer's, or the bar's in the ...Only mode.</summary>
        public override bool AutoSize {
            get { return a_bAutoSize; }
            set { a_bAutoSize = value; }
        }

        public KryptonPage SelectedPage {
            get { return a_oSelectedPage; }
            set {
                if (value == a_oSelectedPage) return;
                if (value != null && !a_oPages.Contains(value)) return;
                a_oSelectedPage = value;
                showSelection();
                EventHandler oHandler = SelectedPageChanged;
                if (oHandler != null) oHandler(this, EventArgs.Empty);
            }
        }

        public int SelectedIndex {
            get { return (a_oSelectedPage == null) ? -1 : a_oPages.IndexOf(a_oSelectedPage); }
            set { SelectedPage = (value >= 0 && value < a_oPages.Count) ? a_oPages[value] : null; }
        }

        public NavigatorMode NavigatorMode {
            get { return a_enNavigatorMode; }
            set {
                a_enNavigatorMode = value;
                updateCollapsed();
            }
        }
        #endregion

        #region Page handling (called by the page collection)
        internal void onPageInserted(KryptonPage p_oPage) {
            ToolStripButton oTab = new ToolStripButton(p_oPage.Text);
            oTab.Tag = p_oPage;
            oTab.Click += new EventHandler(onTabClick);
            a_oTabs[p_oPage] = oTab;
            p_oPage.TextChanged += new EventHandler(onPageTextChanged);
            p_oPage.Disposed += new EventHandler(onPageDisposed);
            p_oPage.Visible = false;
            p_oPage.Dock = DockStyle.Fill;
            a_oPageArea.Controls.Add(p_oPage);
            rebuildBar();
        }

        internal void onPageInsertDone() {
            if (a_oSelectedPage == null && a_oPages.Count > 0) SelectedPage = a_oPages[0];
        }

        internal void onPageRemoved(KryptonPage p_oPage, int p_iIndex) {
            ToolStripButton oTab;
            if (a_oTabs.TryGetValue(p_oPage, out oTab)) {
                a_oTabs.Remove(p_oPage);
                if (oTab.Image != null) oTab.Image.Dispose();
                oTab.Dispose();
            }
            p_oPage.TextChanged -= new EventHandler(onPageTextChanged);
            p_oPage.Disposed -= new EventHandler(onPageDisposed);
            a_oPageArea.Controls.Remove(p_oPage);
            rebuildBar();
            if (p_oPage == a_oSelectedPage) {
                SelectedPage = (a_oPages.Count == 0) ? null : a_oPages[Math.Max(0, Math.Min(p_iIndex - 1, a_oPages.Count - 1))];
            }
        }
        #endregion

        #region IDragTargetProvider
        /// <summary>One target: the navigator's screen area, adding and selecting dropped pages.</summary>
        public DragTargetList GenerateDragTargets(PageDragEndData p_oDragEndData) {
            DragTargetList oTargets = new DragTargetList();
            if (Visible && Enabled) oTargets.Add(new NavigatorDragTarget(RectangleToScreen(ClientRectangle), this));
            return oTargets;
        }

        private class NavigatorDragTarget : DragTarget {
            private KryptonNavigator a_oNavigator;

            public NavigatorDragTarget(Rectangle p_oRect, KryptonNavigator p_oNavigator)
                : base(p_oRect, p_oRect, p_oRect, DragTargetHint.Transfer, KryptonPageFlags.All) {
                a_oNavigator = p_oNavigator;
            }

            public override bool PerformDrop(Point p_oScreenPt, PageDragEndData p_oData) {
                KryptonPage oLast = null;
                foreach (KryptonPage oPage in p_oData.Pages) {
                    if (oPage == null || oPage.IsDisposed) continue;
                    if (!a_oNavigator.Pages.Contains(oPage)) a_oNavigator.Pages.Add(oPage);
                    oLast = oPage;
                }
                if (oLast != null) a_oNavigator.SelectedPage = oLast;
                return oLast != null;
            }
        }
        #endregion

        /// <summary>Lays the bar out again once it got its size (Mono keeps items placed for a smaller bar).</summary>
        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            a_oBar.PerformLayout();
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }

        #region View
        private bool isBarVertical() {
            return a_oHeader.HeaderPositionBar == VisualOrientation.Left || a_oHeader.HeaderPositionBar == VisualOrientation.Right;
        }

        private void updateBarPosition() {
            switch (a_oHeader.HeaderPositionBar) {
                case VisualOrientation.Left: a_oBar.Dock = DockStyle.Left; break;
                case VisualOrientation.Right: a_oBar.Dock = DockStyle.Right; break;
                case VisualOrientation.Bottom: a_oBar.Dock = DockStyle.Bottom; break;
                default: a_oBar.Dock = DockStyle.Top; break;
            }
            a_oBar.LayoutStyle = isBarVertical() ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            rebuildBar();
        }

        /// <summary>Refills the bar: near specs, page buttons, far specs, close button.</summary>
        private void rebuildBar() {
            a_oBar.SuspendLayout();
            a_oBar.Items.Clear();
            foreach (ToolStripButton oItem in a_oSpecItems) {
                if (oItem.Image != null) oItem.Image.Dispose();
                oItem.Dispose();
            }
            a_oSpecItems.Clear();
            foreach (ButtonSpecNavigator oSpec in a_oButton.ButtonSpecs) {
                if (oSpec.Edge == PaletteRelativeEdgeAlign.Near) a_oBar.Items.Add(createSpecItem(oSpec));
            }
            foreach (KryptonPage oPage in a_oPages) {
                ToolStripButton oTab = a_oTabs[oPage];
                updateTab(oTab, oPage);
                a_oBar.Items.Add(oTab);
            }
            foreach (ButtonSpecNavigator oSpec in a_oButton.ButtonSpecs) {
                if (oSpec.Edge != PaletteRelativeEdgeAlign.Near) a_oBar.Items.Add(createSpecItem(oSpec));
            }
            if (a_oButton.CloseButtonDisplay == ButtonDisplay.ShowEnabled) a_oBar.Items.Add(a_oCloseButton);
            a_oBar.ResumeLayout();
            showSelection();
        }

        /// <summary>A page button shows its text, turned by a quarter in a vertical bar.</summary>
        private void updateTab(ToolStripButton p_oTab, KryptonPage p_oPage) {
            p_oTab.Text = p_oPage.Text;
            p_oTab.ToolTipText = p_oPage.Text;
            Image oOld = p_oTab.Image;
            if (isBarVertical()) {
                p_oTab.DisplayStyle = ToolStripItemDisplayStyle.Image;
                p_oTab.ImageScaling = ToolStripItemImageScaling.None;
                p_oTab.Image = createVerticalText(p_oPage.Text, a_oBar.Font);
            } else {
                p_oTab.DisplayStyle = ToolStripItemDisplayStyle.Text;
                p_oTab.Image = null;
            }
            if (oOld != null) oOld.Dispose();
        }

        private static Bitmap createVerticalText(string p_osText, Font p_oFont) {
            Size oSize = TextRenderer.MeasureText(string.IsNullOrEmpty(p_osText) ? " " : p_osText, p_oFont);
            Bitmap oBitmap = new Bitmap(oSize.Height, oSize.Width);
            using (Graphics oGraphics = Graphics.FromImage(oBitmap))
            using (SolidBrush oBrush = new SolidBrush(Color.FromArgb(30, 57, 91))) {
                oGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                oGraphics.TranslateTransform(oSize.Height, 0);
                oGraphics.RotateTransform(90);
                oGraphics.DrawString(p_osText, p_oFont, oBrush, 0, 0);
            }
            return oBitmap;
        }

        private ToolStripButton createSpecItem(ButtonSpecNavigator p_oSpec) {
            ToolStripButton oItem = new ToolStripButton();
            oItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            oItem.Image = createGlyph(p_oSpec.TypeRestricted == PaletteNavButtonSpecStyle.ArrowLeft ? '<' : '>');
            oItem.Alignment = (p_oSpec.Edge == PaletteRelativeEdgeAlign.Near) ? ToolStripItemAlignment.Left : ToolStripItemAlignment.Right;
            oItem.Tag = p_oSpec;
            oItem.Click += new EventHandler(onSpecClick);
            p_oSpec.ViewItem = oItem;
            a_oSpecItems.Add(oItem);
            return oItem;
        }

        /// <summary>Shows the selected page only and checks its button.</summary>
        private void showSelection() {
            a_oPageArea.SuspendLayout();
            foreach (KryptonPage oPage in a_oPages) {
                oPage.Visible = (oPage == a_oSelectedPage);
                a_oTabs[oPage].Checked = (oPage == a_oSelectedPage);
            }
            a_oPageArea.ResumeLayout();
            a_oCloseButton.Enabled = (a_oSelectedPage != null);
        }

        /// <summary>Hides the page area and shrinks to the bar in the ...Only mode, and back.</summary>
        private void updateCollapsed() {
            bool bCollapse = (a_enNavigatorMode == NavigatorMode.HeaderBarCheckButtonOnly);
            if (bCollapse == a_bCollapsed) return;
            a_bCollapsed = bCollapse;
            if (bCollapse) {
                if (isBarVertical()) {
                    a_iExpandedSize = Width;
                    a_oPageArea.Visible = false;
                    Width = a_oBar.Width;
                } else {
                    a_iExpandedSize = Height;
                    a_oPageArea.Visible = false;
                    Height = a_oBar.Height;
                }
            } else {
                a_oPageArea.Visible = true;
                if (isBarVertical()) Width = a_iExpandedSize;
                else Height = a_iExpandedSize;
            }
        }

        /// <summary>A small glyph: '&lt;' or '&gt;' arrow, or 'x' for close.</summary>
        internal static Bitmap createGlyph(char p_cKind) {
            Bitmap oBitmap = new Bitmap(12, 12);
            using (Graphics oGraphics = Graphics.FromImage(oBitmap))
            using (Pen oPen = new Pen(Color.FromArgb(30, 57, 91), 2F)) {
                oGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                switch (p_cKind) {
                    case '<':
                        oGraphics.FillPolygon(oPen.Brush, new Point[] { new Point(8, 1), new Point(8, 11), new Point(2, 6) });
                        break;
                    case '>':
                        oGraphics.FillPolygon(oPen.Brush, new Point[] { new Point(3, 1), new Point(3, 11), new Point(9, 6) });
                        break;
                    default:
                        oGraphics.DrawLine(oPen, 2, 2, 9, 9);
                        oGraphics.DrawLine(oPen, 9, 2, 2, 9);
                        break;
                }
            }
            return oBitmap;
        }
        #endregion

        #region Event handlers
        private void onTabClick(object p_oSender, EventArgs e) {
            SelectedPage = (KryptonPage)((ToolStripItem)p_oSender).Tag;
            showSelection();
        }

        private void onSpecClick(object p_oSender, EventArgs e) {
            ((ButtonSpecNavigator)((ToolStripItem)p_oSender).Tag).PerformClick();
        }

        /// <summary>Removes the selected page without disposing it.</summary>
        private void onCloseClick(object p_oSender, EventArgs e) {
            if (a_oSelectedPage != null && a_oButton.CloseButtonAction == CloseButtonAction.RemovePage) {
                a_oPages.Remove(a_oSelectedPage);
            }
        }

        private void onPageTextChanged(object p_oSender, EventArgs e) {
            KryptonPage oPage = (KryptonPage)p_oSender;
            if (a_oTabs.ContainsKey(oPage)) rebuildBar();
        }

        /// <summary>A page disposed by others leaves the navigator (not while the navigator itself is disposed).</summary>
        private void onPageDisposed(object p_oSender, EventArgs e) {
            if (!Disposing && !IsDisposed) a_oPages.Remove((KryptonPage)p_oSender);
        }
        #endregion
    }
}
