/*
 * A menu tree node that adds a UserRole access level, STANDARD unless set. XmlMenuCreator adds
 * such a node to a tree only when this level compares less than or equal to the current user's
 * role, and saves it as the access attribute.
 */
using System.ComponentModel;
using PC_Application.Util.Security;

namespace PC_Application.Util.XmlMenu
{
    /// <summary>
	/// XmlItemNode inherits from XmlDeviceNode.
	/// </summary>
	public class XmlItemNode : XmlDeviceNode
	{
        #region Public Properties

        #region Security Access Level

        private UserRole a_enAccessLevel = UserRole.STANDARD;
        [DescriptionAttribute("Access level associated with Xml node")]
        [CategoryAttribute("XmlTreeNode")]
        public UserRole AccessLevel
        {
            get
            {
                return a_enAccessLevel;
            }
            set
            {
                a_enAccessLevel = value;
            }
        }

        #endregion

        #endregion
        
        #region Construtor

        public XmlItemNode(string p_osTitle) : base(p_osTitle)
		{
        }

		#endregion
	}
}
