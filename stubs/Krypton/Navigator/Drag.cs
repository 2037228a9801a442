// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator {
    /// <summary>Kinds of drag targets.</summary>
    public enum DragTargetHint { Transfer }

    /// <summary>Drag feedback looks; held only.</summary>
    public enum PaletteDragFeedback { Square }

    /// <summary>Drag palette values; held only.</summary>
    public class PaletteDragState {
        public PaletteDragFeedback Feedback { get; set; }
    }

    /// <summary>Receives the steps of a page drag.</summary>
    public interface IDragPageNotify {
        void PageDragStart(object sender, KryptonNavigator navigator, PageDragCancelEventArgs e);
        void PageDragMove(object sender, PointEventArgs e);
        bool PageDragEnd(object sender, PointEventArgs e);
        void PageDragQuit(object sender);
    }

    /// <summary>Offers the drop targets of a control.</summary>
    public interface IDragTargetProvider {
        DragTargetList GenerateDragTargets(PageDragEndData dragEndData);
    }

    /// <summary>Start of a page drag; setting Cancel refuses it.</summary>
    public class PageDragCancelEventArgs : CancelEventArgs {
        private Control a_oSource;
        private KryptonPage[] a_aPages;

        public PageDragCancelEventArgs(Point p_oScreenPt, Point p_oElementOffset, Control p_oSource, KryptonPage[] p_aPages) {
            a_oSource = p_oSource;
            a_aPages = p_aPages;
        }

        public Control Source { get { return a_oSource; } }
        public KryptonPage[] Pages { get { return a_aPages; } }
    }

    /// <summary>The source and the pages of a drag that ends.</summary>
    public class PageDragEndData {
        private Control a_oSource;
        private KryptonPage[] a_aPages;

        public PageDragEndData(Control p_oSource, KryptonPage[] p_aPages) {
            a_oSource = p_oSource;
            a_aPages = p_aPages;
        }

        public Control Source { get { return a_oSource; } }
        public KryptonPage[] Pages { get { return a_aPages; } }
    }

    /// <summary>A place where dragged pages can be dropped: a screen rectangle.</summary>
    public abstract class DragTarget : IDisposable {
        private Rectangle a_oHotRect;

        public DragTarget(Rectangle p_oScreenRect, Rectangle p_oHotRect, Rectangle p_oDrawRect,
                          DragTargetHint p_enHint, KryptonPageFlags p_enAllowFlags) {
            a_oHotRect = p_oHotRect;
        }

        /// <summary>True when the drop point lies in the target's rectangle.</summary>
        public virtual bool IsMatch(Point p_oScreenPt, PageDragEndData p_oDragEndData) {
            return a_oHotRect.Contains(p_oScreenPt);
        }

        /// <summary>Drops the pages; true when done.</summary>
        public abstract bool PerformDrop(Point p_oScreenPt, PageDragEndData p_oData);

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool p_bDisposing) {
        }
    }

    public class DragTargetList : List<DragTarget> {
    }

    /// <summary>
    /// Carries page drags: on the end of a drag it asks its providers for targets and drops the
    /// pages on the first target that matches the drop point.
    /// </summary>
    public class DragManager : IDragPageNotify {
        private PaletteDragState a_oStateCommon = new PaletteDragState();
        private List<IDragTargetProvider> a_oDragTargetProviders = new List<IDragTargetProvider>();
        private Control a_oSource;
        private KryptonPage[] a_aPages;

        public PaletteDragState StateCommon { get { return a_oStateCommon; } }
        public List<IDragTargetProvider> DragTargetProviders { get { return a_oDragTargetProviders; } }

        /// <summary>Accepts every drag of real pages; a drag without pages is cancelled.</summary>
        public void PageDragStart(object p_oSender, KryptonNavigator p_oNavigator, PageDragCancelEventArgs e) {
            bool bValid = e.Pages != null && e.Pages.Length > 0 && Array.IndexOf(e.Pages, null) < 0;
            e.Cancel = !bValid;
            a_oSource = bValid ? e.Source : null;
            a_aPages = bValid ? e.Pages : null;
        }

        public void PageDragMove(object p_oSender, PointEventArgs e) {
        }

        public bool PageDragEnd(object p_oSender, PointEventArgs e) {
            if (a_aPages == null) return false;
            PageDragEndData oData = new PageDragEndData(a_oSource, a_aPages);
            a_oSource = null;
            a_aPages = null;
            List<DragTarget> oTargets = new List<DragTarget>();
            foreach (IDragTargetProvider oProvider in a_oDragTargetProviders) {
                DragTargetList oList = oProvider.GenerateDragTargets(oData);
                if (oList != null) oTargets.AddRange(oList);
            }
            bool bDropped = false;
            try {
                foreach (DragTarget oTarget in oTargets) {
                    if (oTarget.IsMatch(e.Point, oData)) {
                        bDropped = oTarget.PerformDrop(e.Point, oData);
                        break;
                    }
                }
            } finally {
                foreach (DragTarget oTarget in oTargets) oTarget.Dispose();
            }
            return bDropped;
        }

        public void PageDragQuit(object p_oSender) {
            a_oSource = null;
            a_aPages = null;
        }
    }
}
