/*
 * A Krypton tree node used as the root of an XML menu, exposing the node's Text as Title. The
 * setter ignores null or empty values, so Title cannot blank the node, while the constructor
 * writes Text directly and accepts any title.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.Security;

namespace PC_Application.Util.XmlMenu
{
    /// <summary>
    /// XML Device node inherits from TreeNode.
    /// </summary>
    public class XmlDeviceNode : KryptonTreeNode
    {
        #region Public Properties

        [DescriptionAttribute("Title associated with Xml node")]
        [CategoryAttribute("XmlTreeNode")]
        public string Title
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                    base.Text = value;
            }
        }

        #endregion

        #region Constructor

        public XmlDeviceNode(string p_osTitle)
        {
            base.Text = p_osTitle;
        }

        #endregion
    }
}
