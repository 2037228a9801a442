/*
 * Builds tree views from an XML menu file, saves such trees back to XML, and signs or checks the
 * pages of that file with security keys. The file has a device root with nested item and page
 * elements, each with a title and optionally an access role; pages also carry a pageId and, once
 * signed, a securityKey. The public methods store the user's role and key in instance fields
 * before the recursive private walkers run, and those walkers read the fields to decide which
 * nodes appear and what key each page must have. GenerateXmlMenu signs a file, and LoadXmlMenu
 * recomputes every page key and rejects the whole file on any mismatch.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.Security;

namespace PC_Application.Util.XmlMenu
{
    public class XmlMenuCreator
    {
        #region Tags and Attributes

        private const string XmlDeviceTag = "device";
        private const string XmlItemTag = "item";
        private const string XmlPageTag = "page";

        private const string XmlTitleAtt = "title";
        private const string XmlAccessAtt = "access";
        private const string XmlPageIdAtt = "pageId";
        private const string XmlSecurityKeyAtt = "securityKey";

        #endregion

        #region Private Data

        /// <summary>
        /// Role of the user for the latest load; nodes whose AccessLevel compares above it are left
        /// out.
        /// </summary>
        private UserRole a_enUserRole = UserRole.STANDARD;
        /// <summary>
        /// Set by GenerateXmlMenu and the LoadXmlMenu overloads and read while computing page keys;
        /// the LoadTreeView overloads do not use it.
        /// </summary>
        private string a_osPrivateKey = String.Empty;

        #endregion

        #region Add Tree Nodes Methods

        /// <summary>
        /// Recursively copies item and page children of an XML element under a tree node, with no
        /// key checks. Each item or page needs a title attribute, or the indexer throws
        /// KeyNotFoundException and the caller's catch clears the tree; other child kinds, such as
        /// comments, are skipped.
        /// </summary>
        private void AddTreeNodes(XmlNode p_oXmlNode, KryptonTreeNode p_oTreeNode)
        {
            if (!p_oXmlNode.HasChildNodes)
                return;

            XmlNodeList _oNodeList = p_oXmlNode.ChildNodes;
            for (int _i = 0; _i < _oNodeList.Count; _i++)
            {
                XmlNode _oNode = p_oXmlNode.ChildNodes[_i];
                Dictionary<string, XmlAttribute> _decAttributes = GetAttributes(_oNode);

                if (_oNode.Name.Equals(XmlItemTag))
                {
                    XmlItemNode _oItem = new XmlItemNode(_decAttributes[XmlTitleAtt].InnerText);
                    // Enum.Parse matches the role name case-sensitively and throws on an unknown
                    // name, which also ends the whole load.
                    if (_decAttributes.ContainsKey(XmlAccessAtt))
                        _oItem.AccessLevel = (UserRole)Enum.Parse(typeof(UserRole), _decAttributes[XmlAccessAtt].InnerText);

                    // Recursion happens only after the item is added, so an item whose role
                    // compares above the user's role hides its entire subtree, including pages
                    // with lower roles.
                    if (_oItem.AccessLevel <= a_enUserRole)
                    {
                        p_oTreeNode.Nodes.Add(_oItem);
                        AddTreeNodes(_oNode, _oItem);
                    }
                }
                else if (_oNode.Name.Equals(XmlPageTag))
                {
                    // Pages are leaves here: their child elements are not read.
                    XmlPageNode _oPage = new XmlPageNode(_decAttributes[XmlTitleAtt].InnerText);
                    if (_decAttributes.ContainsKey(XmlAccessAtt))
                        _oPage.AccessLevel = (UserRole)Enum.Parse(typeof(UserRole), _decAttributes[XmlAccessAtt].InnerText);
                    if (_decAttributes.ContainsKey(XmlPageIdAtt))
                        _oPage.PageID = _decAttributes[XmlPageIdAtt].InnerText;

                    if (_oPage.AccessLevel <= a_enUserRole)
                    {
                        p_oTreeNode.Nodes.Add(_oPage);
                    }
                }
            }
        }

        #endregion

        #region Add Xml Nodes Methods

        /// <summary>
        /// Writes tree nodes back as item and page elements, the reverse of AddTreeNodes. Types are
        /// compared exactly, so a page node only matches the second branch even though XmlPageNode
        /// derives from XmlItemNode, and nodes of any other type are skipped with their children.
        /// </summary>
        private void AddXmlNodes(TreeNodeCollection p_oNodes, XmlDocument p_oDocument, XmlElement p_oParent)
        {
            for (int _i = 0; _i < p_oNodes.Count; _i++)
            {
                XmlElement _oElement;
                if (p_oNodes[_i].GetType() == typeof(XmlItemNode))
                {
                    _oElement = p_oDocument.CreateElement(XmlItemTag);
                    _oElement.SetAttribute(XmlTitleAtt, ((XmlItemNode)p_oNodes[_i]).Title);
                    _oElement.SetAttribute(XmlAccessAtt, ((XmlItemNode)p_oNodes[_i]).AccessLevel.ToString());

                    if (p_oNodes[_i].GetNodeCount(false) > 0)
                    {
                        AddXmlNodes(p_oNodes[_i].Nodes, p_oDocument, _oElement);
                    }

                    p_oParent.AppendChild(_oElement);
                }
                else if (p_oNodes[_i].GetType() == typeof(XmlPageNode))
                {
                    _oElement = p_oDocument.CreateElement(XmlPageTag);
                    _oElement.SetAttribute(XmlTitleAtt, ((XmlPageNode)p_oNodes[_i]).Title);
                    _oElement.SetAttribute(XmlAccessAtt, ((XmlPageNode)p_oNodes[_i]).AccessLevel.ToString());
                    // Only title, access and pageId are written, never securityKey, so a saved
                    // tree has to be signed with GenerateXmlMenu before LoadXmlMenu accepts it.
                    _oElement.SetAttribute(XmlPageIdAtt, ((XmlPageNode)p_oNodes[_i]).PageID);

                    p_oParent.AppendChild(_oElement);
                }
            }
        }

        #endregion

        #region Miscellaneous

        /// <summary>
        /// Maps each attribute's qualified name to the attribute. A null node, or one with no
        /// attribute collection such as a text or comment node, gives an empty dictionary.
        /// </summary>
        private Dictionary<string, XmlAttribute> GetAttributes(XmlNode p_oNode)
        {
            Dictionary<string, XmlAttribute> _decAtributes = new Dictionary<string, XmlAttribute>();
            if (p_oNode != null)
            {
                if (p_oNode.Attributes != null)
                {
                    foreach (XmlAttribute _oAtribute in p_oNode.Attributes)
                    {
                        _decAtributes.Add(_oAtribute.Name, _oAtribute);
                    }
                }
            }
            return _decAtributes;
        }

        /// <summary>
        /// Builds a slash-separated path from the title attributes of the node and its ancestor
        /// elements, not from element names. For a page titled Status in an item titled Setup under
        /// a device titled Meter, the walk gives /Status, then /Setup/Status, then
        /// /Meter/Setup/Status, and the document node ends it. An element without a title throws
        /// KeyNotFoundException; other node kinds throw ArgumentException.
        /// </summary>
        private string FindXPath(XmlNode p_oNode)
        {
            StringBuilder _oBuilder = new StringBuilder();
            while (p_oNode != null)
            {
                switch (p_oNode.NodeType)
                {
                    case XmlNodeType.Attribute:
                        // An attribute contributes @name, and the walk continues from its owning
                        // element.
                        _oBuilder.Insert(0, "@" + p_oNode.Name);
                        p_oNode = ((XmlAttribute)p_oNode).OwnerElement;
                        break;
                    case XmlNodeType.Element:
                        _oBuilder.Insert(0, "/" + GetAttributes(p_oNode)[XmlTitleAtt].InnerText);
                        p_oNode = p_oNode.ParentNode;
                        break;
                    case XmlNodeType.Document:
                        return _oBuilder.ToString();
                    default:
                        throw new ArgumentException("Only elements and attributes are supported");
                }
            }
            // Reached when the parent chain ends before a document node, as for an element not
            // attached to a document.
            throw new ArgumentException("Node was not in a document");
        }

        #endregion

        #region [Generate Xml Menu]

        /// <summary>
        /// Walks the document depth-first and gives each element with a pageId attribute a
        /// securityKey built from its role, title path and pageId; only elements without pageId are
        /// searched further. An existing key is overwritten and a missing one appended, so running
        /// it on a signed file recomputes every key.
        /// </summary>
        private void GenerateSecurityKeys(XmlDocument p_oDocument, XmlNode p_oStartNode)
        {
            if (!p_oStartNode.HasChildNodes)
                return;

            XmlNodeList _oNodeList = p_oStartNode.ChildNodes;
            for (int _i = 0; _i < _oNodeList.Count; _i++)
            {
                XmlNode _oNode = p_oStartNode.ChildNodes[_i];
                Dictionary<string, XmlAttribute> _decAttributes = GetAttributes(_oNode);

                if (_decAttributes.ContainsKey(XmlPageIdAtt))
                {
                    // Without an access attribute, the role signed is BASIC.
                    UserRole _enAccessLevel = UserRole.BASIC;
                    if (_decAttributes.ContainsKey(XmlAccessAtt))
                    {
                        _enAccessLevel = (UserRole)Enum.Parse(typeof(UserRole), _decAttributes[XmlAccessAtt].InnerText);
                    }
                    // A page with pageId 7 and title path /Meter/Setup/Status gives
                    // /Meter/Setup/Status/7, which is then prefixed with the encoded role before
                    // the key is computed.
                    string _osCompleteIDPath = FindXPath(_oNode) + "/" + _decAttributes[XmlPageIdAtt].InnerText;

                    if (_decAttributes.ContainsKey(XmlSecurityKeyAtt))
                    {
                        _osCompleteIDPath = SecurityManager.EncryptUserRole(_enAccessLevel, a_osPrivateKey) + _osCompleteIDPath;
                        _decAttributes[XmlSecurityKeyAtt].Value = KeyGenerator.GetPublicKey(_osCompleteIDPath, a_osPrivateKey);
                    }
                    else
                    {
                        XmlAttribute _oNewAttribute = p_oDocument.CreateAttribute(XmlSecurityKeyAtt);
                        _osCompleteIDPath = SecurityManager.EncryptUserRole(_enAccessLevel, a_osPrivateKey) + _osCompleteIDPath;
                        _oNewAttribute.InnerText = KeyGenerator.GetPublicKey(_osCompleteIDPath, a_osPrivateKey);
                        _oNode.Attributes.Append(_oNewAttribute);
                    }
                }
                else
                {
                    GenerateSecurityKeys(p_oDocument, _oNode);
                }

            }
        }

        #endregion

        #region Add Menu Nodes Methods

        /// <summary>
        /// A stricter AddTreeNodes: every child must be an item or page element, or it throws and
        /// the load is abandoned. Items need an access attribute, and pages need a securityKey
        /// equal to the key recomputed from their access role, title path and pageId.
        /// </summary>
        private void AddMenuNodes(XmlNode p_oXmlNode, KryptonTreeNode p_oTreeNode)
        {
            if (!p_oXmlNode.HasChildNodes)
                return;

            XmlNodeList _oNodeList = p_oXmlNode.ChildNodes;
            for (int _i = 0; _i < _oNodeList.Count; _i++)
            {
                XmlNode _oNode = p_oXmlNode.ChildNodes[_i];
                Dictionary<string, XmlAttribute> _decAttributes = GetAttributes(_oNode);

                if (_oNode.Name.Equals(XmlItemTag))
                {
                    XmlItemNode _oItem = new XmlItemNode(_decAttributes[XmlTitleAtt].InnerText);
                    // An item without an access attribute is not added, and nothing beneath it is
                    // read.
                    if (_decAttributes.ContainsKey(XmlAccessAtt))
                    {
                        _oItem.AccessLevel = (UserRole)Enum.Parse(typeof(UserRole), _decAttributes[XmlAccessAtt].InnerText);
                        if (_oItem.AccessLevel <= a_enUserRole)
                        {
                            p_oTreeNode.Nodes.Add(_oItem);
                            AddMenuNodes(_oNode, _oItem);
                        }
                    }
                }
                else if (_oNode.Name.Equals(XmlPageTag))
                {
                    XmlPageNode _oPage = new XmlPageNode(_decAttributes[XmlTitleAtt].InnerText);
                    if (_decAttributes.ContainsKey(XmlAccessAtt))
                        _oPage.AccessLevel = (UserRole)Enum.Parse(typeof(UserRole), _decAttributes[XmlAccessAtt].InnerText);
                    if (_decAttributes.ContainsKey(XmlPageIdAtt))
                        _oPage.PageID = _decAttributes[XmlPageIdAtt].InnerText;
                    if (_decAttributes.ContainsKey(XmlSecurityKeyAtt))
                    {
                        _oPage.SecurityKey = _decAttributes[XmlSecurityKeyAtt].InnerText;

                        // A page that has a securityKey but no pageId throws KeyNotFoundException
                        // here.
                        string _osCompleteIDPath = FindXPath(_oNode) + "/" + _decAttributes[XmlPageIdAtt].InnerText;
                        // Uses the page's AccessLevel, which stays STANDARD when the file has no
                        // access attribute; changing a role, title, ancestor title or pageId
                        // changes the input to this key.
                        string _osExpectedSecurityKey = KeyGenerator.GetPublicKey(SecurityManager.EncryptUserRole(

                        _oPage.AccessLevel, a_osPrivateKey) + _osCompleteIDPath, a_osPrivateKey);

                        // A mismatch throws instead of skipping the page, so one bad key clears
                        // the whole tree in the caller's catch.
                        if (_oPage.SecurityKey.Equals(_osExpectedSecurityKey))
                        {
                            // The key is checked before the role filter, so pages the user cannot
                            // see must still carry a matching key.
                            if (_oPage.AccessLevel <= a_enUserRole)
                                p_oTreeNode.Nodes.Add(_oPage);
                        }
                        else
                        {
                            throw new Exception();
                        }

                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                else
                {
                    throw new Exception("Unknown node type");
                }



            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads any device file into the tree with role filtering but no key checks. Any failure,
        /// such as a missing title, an unknown role name or a root other than device, clears the
        /// tree and shows one generic message instead of propagating.
        /// </summary>
        public void LoadTreeView(KryptonTreeView p_oTreeView, string p_osFileName, UserRole p_enAccessLevel)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities that the file refers to are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.Load(p_osFileName);

                if (doc.DocumentElement.Name.Equals(XmlDeviceTag))
                {
                    p_oTreeView.Nodes.Clear();
                    p_oTreeView.Nodes.Add(new XmlDeviceNode(GetAttributes(doc.DocumentElement)[XmlTitleAtt].InnerText));

                    // Must be set before AddTreeNodes, which reads it for every node.
                    a_enUserRole = p_enAccessLevel;
                    AddTreeNodes(doc.DocumentElement, (KryptonTreeNode)p_oTreeView.Nodes[0]);
                }
                else
                {
                    throw new Exception();
                }
            }
            catch
            {
                p_oTreeView.Nodes.Clear();
                KryptonMessageBox.Show("Invalid xml file! Please check it and try again...", "Open", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }            
        }

        /// <summary>
        /// Same as the file overload, but for a document already loaded and a plain TreeView; the
        /// root added is an XmlDeviceNode, so the cast to KryptonTreeNode succeeds.
        /// </summary>
        public void LoadTreeView(TreeView p_oTreeView, XmlDocument p_oXmlDocument, UserRole p_enAccessLevel)
        {
            try
            {
                if (p_oXmlDocument.DocumentElement.Name.Equals(XmlDeviceTag))
                {
                    p_oTreeView.Nodes.Clear();
                    p_oTreeView.Nodes.Add(new XmlDeviceNode(GetAttributes(p_oXmlDocument.DocumentElement)[XmlTitleAtt].InnerText));

                    a_enUserRole = p_enAccessLevel;
                    AddTreeNodes(p_oXmlDocument.DocumentElement, (KryptonTreeNode)p_oTreeView.Nodes[0]);
                }
                else
                {
                    throw new Exception();
                }
            }
            catch
            {
                p_oTreeView.Nodes.Clear();
                KryptonMessageBox.Show("Invalid xml file! Please check it and try again...", "Open", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only the first root node is saved, and only when it is an XmlDeviceNode. A failure is
        /// reported and leaves the tree as it is.
        /// </summary>
        public void SaveXmlTree(KryptonTreeView p_oTreeView, string p_osFileName)
        {
            try
            {
                XmlDocument _oXmlDocument = new XmlDocument();
                if (p_oTreeView.Nodes.Count > 0)
                {
                    // Exact type check: a root that is an XmlItemNode or XmlPageNode is not
                    // written.
                    if (p_oTreeView.Nodes[0].GetType() == typeof(XmlDeviceNode))
                    {
                        XmlElement _oNodeRoot = _oXmlDocument.CreateElement(XmlDeviceTag);
                        _oNodeRoot.SetAttribute(XmlTitleAtt, p_oTreeView.Nodes[0].Text);

                        AddXmlNodes(p_oTreeView.Nodes[0].Nodes, _oXmlDocument, _oNodeRoot);
                        // The root is appended first because InsertBefore needs DocumentElement as
                        // its reference node.
                        _oXmlDocument.AppendChild(_oNodeRoot);

                        XmlDeclaration _oXmlDeclaration = _oXmlDocument.CreateXmlDeclaration("1.0", null, null);
                        _oXmlDocument.InsertBefore(_oXmlDeclaration, _oXmlDocument.DocumentElement);
                    }
                }

                _oXmlDocument.Save(p_osFileName);
            }
            catch (Exception _ex)
            {
                KryptonMessageBox.Show("Error: " + _ex.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads a menu file, adds or refreshes every page's securityKey and saves the result to
        /// the target path; an error raised before saving is shown in a message box and the target
        /// is not written.
        /// </summary>
        public void GenerateXmlMenu(string p_osPrivateKey, string p_osSourcePath, string p_osTargetPath)
        {
            try
            {
                XmlDocument _oXmlDocument = new XmlDocument();
                _oXmlDocument.XmlResolver = null;
                _oXmlDocument.Load(p_osSourcePath);

                // Stored in the field because the recursive signing reads it from there.
                this.a_osPrivateKey = p_osPrivateKey;

                GenerateSecurityKeys(_oXmlDocument, _oXmlDocument.DocumentElement);
                _oXmlDocument.Save(p_osTargetPath);
            }
            catch (Exception _ex)
            {
                KryptonMessageBox.Show(_ex.Message, "XmlMenu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a signed menu with both role filtering and key checks, using p_osKey in every
        /// recomputed page key. Any failure clears the tree and shows the generic message.
        /// </summary>
        public void LoadXmlMenu(KryptonTreeView p_oTreeView, string p_osFileName, string p_osKey, UserRole p_enAccessLevel)
        {
            try
            {
                XmlDocument _oXmlDocument = new XmlDocument();
                _oXmlDocument.XmlResolver = null;
                _oXmlDocument.Load(p_osFileName);

                if (_oXmlDocument.DocumentElement.Name.Equals(XmlDeviceTag))
                {
                    p_oTreeView.Nodes.Clear();
                    p_oTreeView.Nodes.Add(new XmlDeviceNode(GetAttributes(_oXmlDocument.DocumentElement)[XmlTitleAtt].InnerText));

                    // Both fields must be set before AddMenuNodes, which reads them for each page.
                    a_osPrivateKey = p_osKey;
                    a_enUserRole = p_enAccessLevel;

                    AddMenuNodes(_oXmlDocument.DocumentElement, (KryptonTreeNode)p_oTreeView.Nodes[0]);
                }
                else
                {
                    throw new Exception();
                }
            }
            catch
            {
                p_oTreeView.Nodes.Clear();
                KryptonMessageBox.Show("Invalid xml file! Please check it and try again...", "Open", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same as the overload above, for a plain TreeView.
        /// </summary>
        public void LoadXmlMenu(TreeView p_oTreeView, string p_osFileName, string p_osKey, UserRole p_enAccessLevel)
        {
            try
            {
                XmlDocument _oXmlDocument = new XmlDocument();
                _oXmlDocument.XmlResolver = null;
                _oXmlDocument.Load(p_osFileName);

                if (_oXmlDocument.DocumentElement.Name.Equals(XmlDeviceTag))
                {
                    p_oTreeView.Nodes.Clear();
                    p_oTreeView.Nodes.Add(new XmlDeviceNode(GetAttributes(_oXmlDocument.DocumentElement)[XmlTitleAtt].InnerText));

                    a_osPrivateKey = p_osKey;
                    a_enUserRole = p_enAccessLevel;

                    AddMenuNodes(_oXmlDocument.DocumentElement, (KryptonTreeNode)p_oTreeView.Nodes[0]);
                }
                else
                {
                    throw new Exception();
                }
            }
            catch
            {
                p_oTreeView.Nodes.Clear();
                KryptonMessageBox.Show("Invalid xml file! Please check it and try again...", "Open", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion
    }
}
