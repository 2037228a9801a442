/*
 * Builds a form with a PageTreeView filled from the menu resource and a KryptonNavigator, joined
 * through a DragManager so tree nodes can be dragged onto the navigator. The first test records
 * the navigator's insert, remove and selection events while pages are added, closed by the tab
 * close button and added again, then drags a tree node in through reflected mouse calls. The
 * second test drops a page onto a tree and saves a menu to an unreachable path.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.PageControl;
using PC_Application.Util.Security;
using PC_Application.Util.XmlMenu;
using PC_Application.View;
using Xunit;

namespace LB4700.Tests
{
    /// <summary>
    /// The menu tree and the page navigator, wired as MainForm wires them.
    /// </summary>
    public class NavigationTests
    {
        [Fact]
        public void PagesOpenCloseReopenAndDragIntoTheNavigator()
        {
            // A shown form gives the controls handles and screen positions, which the drag step
            // needs for node Bounds and PointToScreen.
            using (Form form = new Form { Size = new Size(900, 600) })
            {
                PageTreeView tree = new PageTreeView { Dock = DockStyle.Left, Width = 250 };
                KryptonNavigator navigator = new KryptonNavigator { Dock = DockStyle.Fill };
                // RemovePage takes the page out without disposing it, which the IsDisposed check
                // and the later re-add rely on.
                navigator.Button.CloseButtonAction = CloseButtonAction.RemovePage;
                navigator.Button.CloseButtonDisplay = ButtonDisplay.ShowEnabled;
                // WinForms docks the last-added control first, so the tree takes the left 250
                // pixels and the navigator fills the rest.
                form.Controls.Add(navigator);
                form.Controls.Add(tree);
                DragManager dragManager = new DragManager();
                // These two links are the path the drag below takes from the tree to the
                // navigator.
                tree.DragPageNotify = dragManager;
                dragManager.DragTargetProviders.Add(navigator);
                form.Show();

                XmlDocument menu = new XmlDocument();
                menu.Load(typeof(MainForm).Assembly.GetManifestResourceStream("PC_Application.View.Setup.Menu.xml"));
                new XmlMenuCreator().LoadTreeView(tree, menu, UserRole.STANDARD);
                tree.ExpandAll();
                List<XmlPageNode> nodes = new List<XmlPageNode>();
                // Only the nodes under each child of the single root are collected; each is cast
                // to XmlPageNode, so a node of another type there would throw.
                foreach (TreeNode item in tree.Nodes[0].Nodes)
                {
                    foreach (TreeNode node in item.Nodes)
                    {
                        ((XmlPageNode)node).Page = new KryptonPage { Text = node.Text };
                        nodes.Add((XmlPageNode)node);
                    }
                }
                Assert.Equal("Monitor", nodes[0].Text);

                List<string> events = new List<string>();
                navigator.Pages.Inserted += (sender, e) => events.Add("inserted " + e.Item.Text);
                navigator.Pages.Removed += (sender, e) => events.Add("removed " + e.Item.Text);
                // The event carries no page, so the handler reads SelectedPage and writes none
                // when nothing is selected.
                navigator.SelectedPageChanged += (sender, e) => events.Add("selected " + (navigator.SelectedPage == null ? "none" : navigator.SelectedPage.Text));

                KryptonPage monitor = (KryptonPage)nodes[0].Page;
                KryptonPage trend = (KryptonPage)nodes[1].Page;
                navigator.Pages.Add(monitor);
                navigator.Pages.Add(trend);
                navigator.SelectedPage = trend;
                // Selecting the page already selected adds no event: the expected list has one
                // selected Trend for both assignments.
                navigator.SelectedPage = trend;
                // Closing the selected Trend first moves selection to Monitor, then removes Trend,
                // in that order.
                closeButton(navigator).PerformClick();
                Assert.False(trend.IsDisposed);
                // Re-adding Trend only inserts it; Monitor stays selected, unlike the first Add
                // into the empty navigator.
                navigator.Pages.Add(trend);
                Assert.Equal(new[] { "inserted Monitor", "selected Monitor", "inserted Trend", "selected Trend", "selected Monitor", "removed Trend", "inserted Trend" }, events.ToArray());

                XmlPageNode infoNode = nodes[2];
                Point start = infoNode.Bounds.Location + new Size(5, 5);
                // The drop point inside the navigator is mapped through screen coordinates into
                // tree client space because every mouse call goes to the tree.
                Point target = tree.PointToClient(navigator.PointToScreen(new Point(300, 200)));
                mouse(tree, "OnMouseDown", start);
                // The first move, 30 pixels off, starts the drag; the second carries it over the
                // navigator.
                mouse(tree, "OnMouseMove", start + new Size(30, 30));
                mouse(tree, "OnMouseMove", target);
                mouse(tree, "OnMouseUp", target);
                Assert.True(navigator.Pages.Contains(infoNode.Page));
                Assert.Same(infoNode.Page, navigator.SelectedPage);
            }
        }

        [Fact]
        public void APageDroppedOnTheTreeStaysAPageNodeAndAFailedSaveKeepsTheTree()
        {
            using (PageTreeView tree = new PageTreeView())
            {
                KryptonPage page = new KryptonPage { Text = "Info", Tag = "2" };
                // PerformDrop is called directly, so rectangle and point are empty; the data holds
                // one page and a new Control as source.
                new PageTreeView.DragTargetTreeViewTransfer(Rectangle.Empty, tree).PerformDrop(Point.Empty, new PageDragEndData(new Control(), new[] { page }));
                // The tree must end with one top-level XmlPageNode whose Page is the dropped
                // instance itself.
                Assert.Same(page, Assert.IsType<XmlPageNode>(Assert.Single(tree.Nodes.Cast<TreeNode>())).Page);
            }

            using (KryptonTreeView tree = new KryptonTreeView())
            {
                XmlDocument menu = new XmlDocument();
                menu.Load(typeof(MainForm).Assembly.GetManifestResourceStream("PC_Application.View.Setup.Menu.xml"));
                XmlMenuCreator creator = new XmlMenuCreator();
                creator.LoadTreeView(tree, menu, UserRole.STANDARD);
                bool reported = false;
                // The handler is registered before the save because the report appears during it;
                // clicking OK closes it.
                UiHelper.whenShown("Save", dialog => { reported = true; UiHelper.click(dialog, "OK"); });
                creator.SaveXmlTree(tree, "/nonexistent-folder/Menu.xml");
                Assert.True(reported);
                // The failed write leaves the tree with its one root, LB 4700.
                Assert.Equal("LB 4700", Assert.Single(tree.Nodes.Cast<TreeNode>()).Text);
            }
        }

        /// <summary>
        /// Searches only direct child ToolStrips for the item with tooltip Close; the final return
        /// is unreachable because Assert.Fail throws.
        /// </summary>
        private static ToolStripItem closeButton(KryptonNavigator p_oNavigator)
        {
            foreach (Control control in p_oNavigator.Controls)
            {
                if (control is ToolStrip)
                {
                    foreach (ToolStripItem item in ((ToolStrip)control).Items)
                    {
                        if (item.ToolTipText == "Close") return item;
                    }
                }
            }
            Assert.Fail("no close button");
            return null;
        }

        /// <summary>
        /// The On... handlers are protected, so they are looked up on Control with NonPublic and
        /// Instance; Invoke still runs the tree's overrides. Each call sends left button, one
        /// click, zero wheel delta.
        /// </summary>
        private static void mouse(Control p_oControl, string p_osMethod, Point p_oPoint)
        {
            typeof(Control).GetMethod(p_osMethod, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(p_oControl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p_oPoint.X, p_oPoint.Y, 0) });
        }
    }
}
