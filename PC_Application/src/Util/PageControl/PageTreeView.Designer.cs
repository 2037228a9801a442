using System.Windows.Forms;

using ComponentFactory.Krypton.Navigator;

namespace PC_Application.Util.PageControl {
	partial class PageTreeView
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // PageTreeView
            // 
            this.Name = "PageTreeView";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
