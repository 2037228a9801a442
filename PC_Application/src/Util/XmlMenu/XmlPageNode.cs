/*
 * A menu node that adds a page identifier, a security key and a free object slot to the item
 * node's access level. XmlMenuCreator fills PageID from the pageId attribute and SecurityKey from
 * securityKey when loading, and writes PageID back when saving; it neither writes SecurityKey nor
 * reads or sets Page.
 */
using System.ComponentModel;

namespace PC_Application.Util.XmlMenu
{
	/// <summary>
	/// XmlPageNode inherits from XmlItemNode.
	/// </summary>
	public class XmlPageNode : XmlItemNode
	{
        #region Public Properties

        #region PageID

        private string a_osPageID = "";
        [CategoryAttribute("XmlTreeNode")]
        [DescriptionAttribute("Identification number associated with Xml node")]
        public string PageID
        {
            get
            {
                return a_osPageID;
            }
            set
            {
                a_osPageID = value;
            }
        }

        #endregion

        #region Security Key

        private string a_osSecurityKey = "";

        public string SecurityKey
        {
            get
            {
                return a_osSecurityKey;
            }
            set
            {
                a_osSecurityKey = value;
            }
        }

        #endregion

        #region Page

        private object a_oControlPage = null;
        public object Page
        {
            get
            {
                return a_oControlPage;
            }
            set
            {
                a_oControlPage = value;
            }
        }

        #endregion

        #endregion

        #region Constructors

        public XmlPageNode(string p_osTitle) : base(p_osTitle)
        {
        }

        /// <summary>
        /// Stores the numeric id as text, so 42 becomes "42", the same string form that is read
        /// from the pageId attribute.
        /// </summary>
        public XmlPageNode(string p_osTitle, int p_iPageID) : base(p_osTitle)
        {
            a_osPageID = p_iPageID.ToString();
            a_osSecurityKey = "";
            a_oControlPage = null;
        }

        #endregion
    }
}
