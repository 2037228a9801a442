// Replacement of the UI toolkit, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AC.ExtendedRenderer.Toolkit.Wizard {
    /// <summary>Handler of CloseFromNext.</summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    /// <summary>The page the wizard goes to; a handler may set another page.</summary>
    public class PageEventArgs : EventArgs {
        public PageEventArgs(WizardPage p_oPage) {
            Page = p_oPage;
        }

        public WizardPage Page { get; set; }
    }

    /// <summary>A page of a wizard. IsFinishPage enables the Finish button.</summary>
    public class WizardPage : Panel, ISupportInitialize {
        /// <summary>Raised on the page that is left with Next.</summary>
        public event PageEventHandler CloseFromNext;
        /// <summary>Raised on the page that is reached with Next.</summary>
        public event EventHandler ShowFromNext;
        /// <summary>Raised on the page that is reached with Back or BackTo.</summary>
        public event EventHandler ShowFromBack;

        public bool IsFinishPage { get; set; }

        internal void raiseCloseFromNext(PageEventArgs e) {
            if (CloseFromNext != null) CloseFromNext(this, e);
        }

        internal void raiseShowFromNext() {
            if (ShowFromNext != null) ShowFromNext(this, EventArgs.Empty);
        }

        internal void raiseShowFromBack() {
            if (ShowFromBack != null) ShowFromBack(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() {
        }

        void ISupportInitialize.EndInit() {
        }
    }

    /// <summary>The pages of a wizard, in their order.</summary>
    public class WizardPageCollection : Collection<WizardPage> {
        private Wizard a_oOwner;

        internal WizardPageCollection(Wizard p_oOwner) {
            a_oOwner = p_oOwner;
        }

        public void AddRange(WizardPage[] p_aPages) {
            foreach (WizardPage oPage in p_aPages) Add(oPage);
        }

        protected override void InsertItem(int p_iIndex, WizardPage p_oPage) {
            base.InsertItem(p_iIndex, p_oPage);
            a_oOwner.onPagesChanged();
        }

        protected override void RemoveItem(int p_iIndex) {
            base.RemoveItem(p_iIndex);
            a_oOwner.onPagesChanged();
        }
    }

    /// <summary>
    /// A wizard: shows one of its pages (the first when it becomes visible) above a row of
    /// Back, Next, Finish and Cancel buttons. Finish and Cancel close the form with OK or Cancel.
    /// </summary>
    public class Wizard : Panel {
        private WizardPageCollection a_oPages;
        private WizardPage a_oPage;
        private List<WizardPage> a_oHistory = new List<WizardPage>();
        private FlowLayoutPanel a_oButtonBar = new FlowLayoutPanel();
        private Button a_oBack = new Button();
        private Button a_oNext = new Button();
        private Button a_oFinish = new Button();
        private Button a_oCancel = new Button();
        private bool a_bInBackTo;

        public Wizard() {
            a_oPages = new WizardPageCollection(this);
            a_oButtonBar.Dock = DockStyle.Bottom;
            a_oButtonBar.Height = 48;
            a_oButtonBar.FlowDirection = FlowDirection.RightToLeft;
            a_oButtonBar.Padding = new Padding(6, 10, 6, 6);
            addButton(a_oCancel, "Cancel", new EventHandler(onCancelClick));
            addButton(a_oFinish, "&Finish", new EventHandler(onFinishClick));
            addButton(a_oNext, "&Next >", new EventHandler(onNextClick));
            addButton(a_oBack, "< &Back", new EventHandler(onBackClick));
            Controls.Add(a_oButtonBar);
            updateButtons();
        }

        public WizardPageCollection Pages { get { return a_oPages; } }

        /// <summary>The page shown.</summary>
        public WizardPage Page { get { return a_oPage; } }

        /// <summary>Goes back to p_oPage (raising its ShowFromBack).</summary>
        public void BackTo(WizardPage p_oPage) {
            if (p_oPage == null || !a_oPages.Contains(p_oPage)) return;
            int iIndex = a_oHistory.LastIndexOf(p_oPage);
            if (iIndex >= 0) a_oHistory.RemoveRange(iIndex, a_oHistory.Count - iIndex);
            showPage(p_oPage);
            // A handler that fails again and calls BackTo does not recurse.
            if (a_bInBackTo) return;
            a_bInBackTo = true;
            try {
                p_oPage.raiseShowFromBack();
            } finally {
                a_bInBackTo = false;
            }
        }

        internal void onPagesChanged() {
            foreach (WizardPage oPage in a_oPages) {
                if (oPage.Parent != this) Controls.Add(oPage);
            }
            if (a_oPage == null || !a_oPages.Contains(a_oPage)) {
                a_oHistory.Clear();
                showPage(a_oPages.Count > 0 ? a_oPages[0] : null);
            } else {
                showPage(a_oPage);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e) {
            base.OnControlAdded(e);
            // The button bar is docked before the pages that fill the rest.
            if (e.Control != a_oButtonBar) a_oButtonBar.SendToBack();
            if (e.Control is WizardPage && a_oPages.Contains((WizardPage)e.Control)) e.Control.Visible = (e.Control == a_oPage);
        }

        /// <summary>A wizard shown again (a dialog used once more) starts at its first page.</summary>
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            if (Visible && a_oPages.Count > 0 && a_oPage != a_oPages[0]) {
                a_oHistory.Clear();
                showPage(a_oPages[0]);
            }
        }

        private void addButton(Button p_oButton, string p_osText, EventHandler p_oHandler) {
            p_oButton.Text = p_osText;
            p_oButton.Size = new Size(80, 26);
            p_oButton.Click += p_oHandler;
            a_oButtonBar.Controls.Add(p_oButton);
        }

        private void showPage(WizardPage p_oPage) {
            a_oPage = p_oPage;
            SuspendLayout();
            foreach (WizardPage oPage in a_oPages) {
                oPage.Visible = (oPage == p_oPage);
            }
            ResumeLayout();
            updateButtons();
        }

        private void updateButtons() {
            int iIndex = (a_oPage == null) ? -1 : a_oPages.IndexOf(a_oPage);
            bool bFinish = a_oPage != null && (a_oPage.IsFinishPage || iIndex == a_oPages.Count - 1);
            a_oBack.Enabled = a_oHistory.Count > 0 || iIndex > 0;
            a_oNext.Enabled = a_oPage != null && !a_oPage.IsFinishPage && iIndex < a_oPages.Count - 1;
            a_oFinish.Enabled = bFinish;
        }

        private void onNextClick(object p_oSender, EventArgs e) {
            int iIndex = a_oPages.IndexOf(a_oPage);
            if (a_oPage == null || iIndex + 1 >= a_oPages.Count) return;
            PageEventArgs oArgs = new PageEventArgs(a_oPages[iIndex + 1]);
            a_oPage.raiseCloseFromNext(oArgs);
            if (oArgs.Page == null || oArgs.Page == a_oPage || !a_oPages.Contains(oArgs.Page)) return;
            a_oHistory.Add(a_oPage);
            showPage(oArgs.Page);
            oArgs.Page.raiseShowFromNext();
        }

        private void onBackClick(object p_oSender, EventArgs e) {
            WizardPage oTarget = null;
            if (a_oHistory.Count > 0) {
                oTarget = a_oHistory[a_oHistory.Count - 1];
                a_oHistory.RemoveAt(a_oHistory.Count - 1);
            } else {
                int iIndex = a_oPages.IndexOf(a_oPage);
                if (iIndex > 0) oTarget = a_oPages[iIndex - 1];
            }
            if (oTarget == null) return;
            showPage(oTarget);
            oTarget.raiseShowFromBack();
        }

        private void onFinishClick(object p_oSender, EventArgs e) {
            closeForm(DialogResult.OK);
        }

        private void onCancelClick(object p_oSender, EventArgs e) {
            closeForm(DialogResult.Cancel);
        }

        private void closeForm(DialogResult p_enResult) {
            Form oForm = FindForm();
            if (oForm == null) return;
            oForm.DialogResult = p_enResult;
            if (!oForm.Modal) oForm.Close();
        }
    }
}
