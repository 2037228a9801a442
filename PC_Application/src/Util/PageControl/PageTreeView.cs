using System;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;

using PC_Application.Util.XmlMenu;

namespace PC_Application.Util.PageControl {
	/// <summary>
	/// Extension of the standard .NET treeview control for usage in Krypton navigators
	/// </summary>
	public partial class PageTreeView : System.Windows.Forms.TreeView, IDragTargetProvider {
		#region treeview events
		/// <summary>
		/// Represents the method that will handle the double click events of a PageTreeView.
		/// </summary>
		public delegate void PageNodeDoubleClickEventHandler(
			object sender,		// The source of the event.
			object p_oPage		// The KryptonPage received from the PageTreeView.
		);
		/// <summary>
		/// This field backs PageNodeDoubleClicked and holds the combined handlers.
		/// OnNodeMouseDoubleClick invokes it directly.
		/// </summary>
		PageNodeDoubleClickEventHandler _pageNodeDoubleClicked;
		/// <summary>
		/// Raised when a KryptonPage is double clicked on the control.
		/// </summary>
		public event PageNodeDoubleClickEventHandler PageNodeDoubleClicked {
			add {
				PageNodeDoubleClickEventHandler PageNodeDoubleClickHandler;
				PageNodeDoubleClickEventHandler assumedValue;
				PageNodeDoubleClickHandler=this._pageNodeDoubleClicked;
				// This is a lock-free compare-and-swap retry. If another thread changed the field
				// between the read and the swap, the loop retries with the newer delegate so that
				// no subscription is lost.
				do {
					assumedValue=PageNodeDoubleClickHandler;
					PageNodeDoubleClickHandler=System.Threading.Interlocked.CompareExchange<PageNodeDoubleClickEventHandler>(ref this._pageNodeDoubleClicked, (PageNodeDoubleClickEventHandler)System.Delegate.Combine(assumedValue, value), assumedValue);
				} while(assumedValue!=PageNodeDoubleClickHandler);
			}
			remove {
				PageNodeDoubleClickEventHandler PageNodeDoubleClickHandler;
				PageNodeDoubleClickEventHandler assumedValue;
				PageNodeDoubleClickHandler=this._pageNodeDoubleClicked;
				do {
					assumedValue=PageNodeDoubleClickHandler;
					PageNodeDoubleClickHandler=System.Threading.Interlocked.CompareExchange<PageNodeDoubleClickEventHandler>(ref this._pageNodeDoubleClicked, (PageNodeDoubleClickEventHandler)System.Delegate.Remove(assumedValue, value), assumedValue);
				} while(assumedValue!=PageNodeDoubleClickHandler);
			}
		}
		/// <summary>
		/// Represents the method that will handle the click events of a PageTreeView.
		/// </summary>
		public delegate void PageNodeClickEventHandler(
			object sender,		// The source of the event.
			object p_oPage		// The KryptonPage received from the PageTreeView.
		);
		/// <summary>
		/// This field backs PageNodeClicked and is invoked directly by OnNodeMouseClick.
		/// </summary>
		PageNodeClickEventHandler _pageNodeClicked;
		/// <summary>
		/// Raised when a KryptonPage is clicked on the control.
		/// </summary>
		public event PageNodeClickEventHandler PageNodeClicked {
			add {
				PageNodeClickEventHandler PageNodeClickHandler = this._pageNodeClicked;
				PageNodeClickEventHandler assumedValue;
				do {
					assumedValue = PageNodeClickHandler;
					PageNodeClickHandler = System.Threading.Interlocked.CompareExchange<PageNodeClickEventHandler>(ref this._pageNodeClicked, (PageNodeClickEventHandler)System.Delegate.Combine(assumedValue, value), assumedValue);
				} while(assumedValue != PageNodeClickHandler);
			}
			remove {
				PageNodeClickEventHandler PageNodeClickHandler = this._pageNodeClicked;
				PageNodeClickEventHandler assumedValue;
				do {
					assumedValue = PageNodeClickHandler;
					PageNodeClickHandler = System.Threading.Interlocked.CompareExchange<PageNodeClickEventHandler>(ref this._pageNodeClicked, (PageNodeClickEventHandler)System.Delegate.Remove(assumedValue, value), assumedValue);
				} while(assumedValue != PageNodeClickHandler);
			}
		}
		#endregion
		#region treeview fields
		private bool			_movePages;
		private bool			_dragging;
		private XmlPageNode		_dragNode;
		private Rectangle		_dragRect;
		private KryptonPage		_dragPage;
		private IDragPageNotify	_dragPageNotify;
		#endregion
		#region constructor
		/// <summary>
		/// Create a new instance of the TreeView class.
		/// </summary>
		public PageTreeView() {
			// Default the browsable properties
			this._movePages = true;
		}
		#endregion
		#region IDragTargetProvide {RemovePages}
		/// <summary>
		/// Gets or sets a value indicating if the KryptonPage are removed after a successfull drag.
		/// </summary>
		[Category   ("Behavior")]
		[Description("Determines if nodes are removed from successfully dragged away.")]
		[DefaultValue(true)]
		public bool RemovePages {
			get { return this._movePages; }
			set { this._movePages = value; }
		}
		#endregion
		#region IDragTargetProvider {DragPageNotify}
		/// <summary>
		/// Gets or sets the IDragPageNotify implementation to use.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public IDragPageNotify DragPageNotify {
			get { return this._dragPageNotify; }
			set { this._dragPageNotify = value; }
		}
		/// <summary>
		/// Gets a list of drag targets that are provided by the instance.
		/// </summary>
		/// <param name="dragEndData">Drag targets can use this data to determine a match.</param>
		/// <returns>List of drag targets.</returns>
		public DragTargetList GenerateDragTargets(PageDragEndData dragEndData) {
			// Create the target list to be returned
			DragTargetList targets = new DragTargetList();

			// Create a target that will be used to transfer pages into the tree view control
			targets.Add(new DragTargetTreeViewTransfer(
				this.RectangleToScreen(this.ClientRectangle),
				this
			));

			return targets;
		}
		#endregion
		#region overrides
		/// <summary>
		/// Process mouse event that has occured over provided screen position.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnMouseDown(MouseEventArgs e) {
			// Convert to client corrdinates
			Point		clientPt	= new Point(e.X, e.Y);
			TreeNode	node		= this.GetNodeAt(clientPt);

			// The node under the cursor is selected on any button press, so a right click also
			// moves the selection.
			if( node != null && this.SelectedNode != node ) {
				this.SelectedNode = node;
			}

			// Has the left mouse button been pressed?
			if (e.Button == MouseButtons.Left) {
				// Over a page node?
				if( node != null ) {
					// Only nodes of exactly type XmlPageNode can be dragged. Subclasses and plain
					// TreeNodes fail this exact-type check.
					if (node.GetType()==typeof(XmlPageNode)) {
						// Store for future dragging
						this._dragNode = (XmlPageNode)node;

						// Define a rectangle around point to detect a move away, 
						// the drag rect is screen coordinates although the point is client 
						this._dragRect = new Rectangle(clientPt, Size.Empty);
						// Inflating by SystemInformation.DragSize makes a box around the press
						// point. The drag only starts once the cursor leaves this box, so small
						// jitter during a click does not begin a drag.
						this._dragRect.Inflate(SystemInformation.DragSize);
					}
				}
			}

			base.OnMouseDown(e);
		}

		/// <summary>
		/// Process mouse event that has occured over provided screen position.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnMouseMove(MouseEventArgs e) {
			// Convert to client corrdinates
			Point clientPt = new Point(e.X, e.Y);

			// Valid node to check against?
			if (this._dragNode != null) {
				// After the drag has started and the mouse is captured, moves go to the notify
				// target. Before that, each move only checks whether the cursor has left the drag
				// rectangle.
				if (this.Capture && this._dragging)
					// Process the drag
					this.PageDragMove(clientPt);
				else {
					// Cursor moved outside the drag rect?
					if (!this._dragRect.Contains(clientPt))
						// Process the drag start
						this.PageDragStart(clientPt);
				}
			}

			base.OnMouseMove(e);
		}
		/// <summary>
		/// Raises the NodeMouseDoubleClick event.
		/// </summary>
		/// <param name="e">A TreeNodeMouseClickEventArgs that contains the event data.</param>
		protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e) {
			// Both click events use _dragNode, which is set in OnMouseDown, not the node in the
			// event args. Nothing is raised if the press was not on an XmlPageNode.
			if (this._dragNode != null) {
				if (this._pageNodeDoubleClicked != null) {
					this._pageNodeDoubleClicked(this, this._dragNode.Page);
				}
			}
		}
		/// <summary>
		/// Raises the NodeMouseClick event.
		/// </summary>
		/// <param name="e">A TreeNodeMouseClickEventArgs that contains the event data.</param>
		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e) {
			if (this._dragNode != null) {
				if (this._pageNodeClicked != null) {
					this._pageNodeClicked(this, this._dragNode.Page);
				}
			}
		}

		/// <summary>
		/// Process mouse event that has occured over provided screen position.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnMouseUp(MouseEventArgs e) {
			// Only the left button finishes the drop. Releasing any other button while dragging
			// cancels the drag.
			if (this._dragging) {
				if (e.Button == MouseButtons.Left)
					// Process the drag end
					this.PageDragEnd(new Point(e.X, e.Y));
				else
					// An escape key (right mouse button being pressed)
					this.PageDragQuit();
			}

			// Mono raises the node click events inside base.OnMouseUp, and they read _dragNode.
			base.OnMouseUp(e);

			// Drag no longer needed
			this._dragNode = null;
		}
		#endregion
		#region page drag methods
		private void PageDragStart(
			Point pt	// the current drag position
		) {
			// Without a DragPageNotify no drag ever starts, and _dragging stays false.
			if (this._dragPageNotify != null) {
				// Create the page that would be dragged away
				this._dragPage = (KryptonPage)this._dragNode.Page;

				// Let notify know we want to start a drag process
				PageDragCancelEventArgs cancelEventArgs = new PageDragCancelEventArgs(
				    this.PointToScreen(pt),	// drag start position in screen coordinates
					Point.Empty,			// empty drag offset
					this,					// we are the source of the drag
					new KryptonPage[]{ this._dragPage }	// collection containing the dragged page
				);

				try {
					// Let notify know we want to start a drag process
					this._dragPageNotify.PageDragStart(this, null, cancelEventArgs);
					if (!cancelEventArgs.Cancel) {
						this._dragging	= true;
						// Capturing the mouse keeps move and up events coming to this control
						// while the cursor is outside it.
						this.Capture	= true;
					}
					else {
						// Drag was cancelled before it got started
						this._dragPage.Dispose();
						this._dragPage = null;
					}
				}
				catch (Exception ex) {
					System.Diagnostics.Debug.WriteLine(ex.Message);
				}
			}
		}
		private void PageDragMove(
			Point pt	// the current drag position
		) {
			if (this._dragPageNotify != null) {
				this._dragPageNotify.PageDragMove(
				    this,	// we are the source of the drag
					new PointEventArgs(this.PointToScreen(pt))
				);
			}
		}
		private void PageDragEnd(
			Point pt	// the final drag position
		) {
			if (this._dragPageNotify != null) {
				// Display the window 
				if (this._dragPageNotify.PageDragEnd(this, new PointEventArgs(this.PointToScreen(pt))))
					if (this.RemovePages)
						this.Nodes.Remove(this._dragNode);

				this._dragPage = null;

				// No longer dragging, release the drag lock
				this._dragging	= false;
				this.Capture	= false;
			}
		}
		private void PageDragQuit() {
			if (this._dragPageNotify != null) {
				// Let notify know we want to end a drag process
				this._dragPageNotify.PageDragQuit(this);
				this._dragPage.Dispose();
				this._dragPage = null;

				// No longer dragging, release the drag lock
				this._dragging = false;
				this.Capture = false;
			}
		}
		#endregion
		#region custom DragTarget class
		/// <summary>
		/// Drag target for transfering a page to the tabbed document host.
		/// </summary>
		public class DragTargetTreeViewTransfer : DragTarget {
			// Instance fields
			private PageTreeView _treeView;

			/// <summary>
			/// Let the page be transfered to the tree view
			/// </summary>
			public DragTargetTreeViewTransfer(Rectangle rect, PageTreeView treeView)
				: base(rect, rect, rect, DragTargetHint.Transfer, KryptonPageFlags.All) {
					// Remember incoming references
					this._treeView = treeView;
			}

			#region IDisposable
			protected override void Dispose(bool disposing) {
				if (disposing) {
					// Release references
					this._treeView = null;
				}

				base.Dispose(disposing);
			}
			#endregion

			#region Public Overrides
			public override bool IsMatch(Point screenPt, PageDragEndData dragEndData) {
				// Do not allow local drags to be handled here
				if ((dragEndData.Source) is PageTreeView && dragEndData.Source == this._treeView) return false;

				return base.IsMatch(screenPt, dragEndData);
			}
			/// <summary>
			/// Transfer a KryptonPage to the TreeView.
			/// </summary>
			/// <param name="screenPt">Drop point.</param>
			/// <param name="data">Associated drag data.</param>
			/// <returns>True if dock successfull; otherwise false.</returns>
			public override bool PerformDrop(Point screenPt, PageDragEndData data) {
				// We need to process all the pages being dragged
				foreach (KryptonPage page in data.Pages) {
					// A page node keeps the page, so it can be clicked and dragged again.
					XmlPageNode node	= new XmlPageNode(page.Text);
					node.Page			= page;
					// page.Tag must be a string that holds an integer image index. Anything else
					// throws during the drop.
					node.ImageIndex		= int.Parse((string)page.Tag);
					node.SelectedImageIndex = node.ImageIndex;
					// The node keeps the same Tag string as the page, which ties it to that image
					// index.
					node.Tag			= page.Tag;
					// Add node
					this._treeView.Nodes.Add(node);
				}

				// The last added node is selected and focused, so after a multi-page drop the
				// final page is the active one.
				if (this._treeView.Nodes.Count > 0) {
					// Ensure the last page added is also selected
					this._treeView.SelectedNode = this._treeView.Nodes[this._treeView.Nodes.Count - 1];
					// Ensure it has focus
					this._treeView.Select();
				}

				return true;
			}
			#endregion
		}
		#endregion
	}// PageTreeView
}// PC_Application.Util.PageControl
