// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator {
    /// <summary>Modes of a navigator: the ...Only mode shows the bar without the page area.</summary>
    public enum NavigatorMode { BarTabGroup, HeaderBarCheckButtonGroup, HeaderBarCheckButtonOnly }

    /// <summary>What the close button does with the selected page.</summary>
    public enum CloseButtonAction { None, RemovePage }

    /// <summary>Whether a bar button shows.</summary>
    public enum ButtonDisplay { Hide, ShowEnabled }

    /// <summary>Held only.</summary>
    public enum ButtonDisplayLogic { None }

    /// <summary>Held only.</summary>
    public enum PopupPageAllow { OnlyOutlookMiniMode }

    /// <summary>Held only.</summary>
    public enum PopupPageElement { Navigator }

    /// <summary>Held only.</summary>
    public enum PopupPagePosition { FarTop }

    /// <summary>Glyphs of a navigator button spec.</summary>
    public enum PaletteNavButtonSpecStyle { ArrowLeft, ArrowRight }

    /// <summary>Page flags; held only.</summary>
    [Flags]
    public enum KryptonPageFlags { All = 0xFFFE }

    /// <summary>Background values of a page state; held only.</summary>
    public class PalettePageState {
        private PaletteBack a_oPage = new PaletteBack();

        public PaletteBack Page { get { return a_oPage; } }
    }

    /// <summary>A page of a navigator: a panel with texts that are held only.</summary>
    public class KryptonPage : Panel, System.ComponentModel.ISupportInitialize {
        private PalettePageState a_oStateNormal = new PalettePageState();

        public string TextTitle { get; set; }
        public string TextDescription { get; set; }
        public string ToolTipTitle { get; set; }
        public string UniqueName { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public Size AutoHiddenSlideSize { get; set; }
        public PalettePageState StateNormal { get { return a_oStateNormal; } }

        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }

        void System.ComponentModel.ISupportInitialize.EndInit() {
        }
    }

    /// <summary>The pages of a navigator; Contains accepts any object.</summary>
    public class KryptonPageCollection : TypedCollection<KryptonPage> {
        private KryptonNavigator a_oOwner;

        internal KryptonPageCollection(KryptonNavigator p_oOwner) {
            a_oOwner = p_oOwner;
        }

        public bool Contains(object p_oItem) {
            KryptonPage oPage = p_oItem as KryptonPage;
            return oPage != null && base.Contains(oPage);
        }

        protected override void InsertItem(int p_iIndex, KryptonPage p_oPage) {
            if (p_oPage == null) throw new ArgumentNullException("p_oPage");
            if (base.Contains(p_oPage)) throw new ArgumentException("The page is already in the navigator.");
            base.InsertItem(p_iIndex, p_oPage);
        }

        /// <summary>Clears the selection once, then removes the pages one by one.</summary>
        protected override void ClearItems() {
            a_oOwner.SelectedPage = null;
            base.ClearItems();
        }

        protected override void OnInserted(TypedCollectionEventArgs<KryptonPage> e) {
            a_oOwner.onPageInserted(e.Item);
            base.OnInserted(e);
            a_oOwner.onPageInsertDone();
        }

        protected override void OnRemoved(TypedCollectionEventArgs<KryptonPage> e) {
            a_oOwner.onPageRemoved(e.Item, e.Index);
            base.OnRemoved(e);
        }
    }

    /// <summary>A button spec on a navigator bar; TypeRestricted chooses its arrow.</summary>
    public class ButtonSpecNavigator : ButtonSpec {
        private PaletteNavButtonSpecStyle a_enTypeRestricted;

        public PaletteNavButtonSpecStyle TypeRestricted {
            get { return a_enTypeRestricted; }
            set {
                a_enTypeRestricted = value;
                if (ViewItem != null) {
                    Image oOld = ViewItem.Image;
                    ViewItem.Image = KryptonNavigator.createGlyph(value == PaletteNavButtonSpecStyle.ArrowLeft ? '<' : '>');
                    if (oOld != null) oOld.Dispose();
                }
            }
        }

        /// <summary>The bar item showing this spec.</summary>
        internal ToolStripButton ViewItem { get; set; }
    }

    /// <summary>Bar button settings of a navigator.</summary>
    public class NavigatorButton {
        private TypedCollection<ButtonSpecNavigator> a_oButtonSpecs = new TypedCollection<ButtonSpecNavigator>();
        private ButtonDisplay a_enCloseButtonDisplay = ButtonDisplay.ShowEnabled;
        private Action a_oChanged;

        internal NavigatorButton(Action p_oChanged) {
            a_oChanged = p_oChanged;
            a_oButtonSpecs.Inserted += delegate { a_oChanged(); };
            a_oButtonSpecs.Removed += delegate { a_oChanged(); };
        }

        public TypedCollection<ButtonSpecNavigator> ButtonSpecs { get { return a_oButtonSpecs; } }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
        public ButtonDisplay NextButtonDisplay { get; set; }
        public ButtonDisplay PreviousButtonDisplay { get; set; }

        public ButtonDisplay CloseButtonDisplay {
            get { return a_enCloseButtonDisplay; }
            set {
                a_enCloseButtonDisplay = value;
                a_oChanged();
            }
        }
    }

    /// <summary>Header settings of a navigator: where its bar sits.</summary>
    public class NavigatorHeader {
        private VisualOrientation a_enHeaderPositionBar = VisualOrientation.Top;
        private Action a_oChanged;

        internal NavigatorHeader(Action p_oChanged) {
            a_oChanged = p_oChanged;
        }

        public VisualOrientation HeaderPositionBar {
            get { return a_enHeaderPositionBar; }
            set {
                a_enHeaderPositionBar = value;
                a_oChanged();
            }
        }
    }

    /// <summary>Popup page settings; held only.</summary>
    public class NavigatorPopupPages {
        public PopupPageAllow AllowPopupPages { get; set; }
        public PopupPageElement Element { get; set; }
        public PopupPagePosition Position { get; set; }
    }
}
