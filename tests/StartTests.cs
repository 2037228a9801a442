/*
 * Tests the program's start path: connecting from command-line arguments to a test device on a
 * local port, showing and closing the splash screen, parsing device addresses, and building the
 * role-filtered menu tree. Each menu page is checked against the page setup. The UI tests rely on
 * UiHelper.pumpUntil, which pumps the message loop until a condition holds and fails after ten
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using PC_Application.Util.ConnectionWindow;
using PC_Application.Util.Security;
using PC_Application.Util.SplashScreen;
using PC_Application.Util.XmlMenu;
using PC_Application.View;
using PC_Application.View.Setup;
using Selrelix.EROA.GUI.Util;
using Selrelix.EROA.OrbConnector;
using Xunit;

namespace LB4700.Tests
{
    /// <summary>
    /// Program start: the command-line connection, the EIOP address and the menu.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void CommandLineHostConnectsToTheDevice()
        {
            // The device is set to answer the serial-number read with the value asserted at the
            // end, so the test proves a full round trip over the port.
            using (TestDevice device = new TestDevice("System.get_SerialNr | * | str16 4700-9"))
            using (KryptonConnectionWindow window = new KryptonConnectionWindow())
            {
                // Arguments are the program name, then host:port, then the address. The method
                // returns the address argument and keeps host:port as ConnectionInformation.
                string address = window.createCommandLineConnection(new[] { "PC_Application.exe", "127.0.0.1:" + device.StandIn.Port, "0x17" });
                Assert.Equal("0x17", address);
                Assert.Equal("127.0.0.1:" + device.StandIn.Port, window.ConnectionInformation);
                // The address string is turned into a number before the access object is built;
                // "0x17" becomes 23.
                LB_4700_AccessObject access = new LB_4700_AccessObject(window.CommunicationInterface, 0, AddressParser.parseAddress(address));
                Assert.Equal("4700-9", access.System.SerialNr);
            }
        }

        [Fact]
        public void CommandLineWithoutListenerOrAddressGivesNoInterface()
        {
            using (TestDevice device = new TestDevice())
            using (KryptonConnectionWindow window = new KryptonConnectionWindow())
            {
                int port = device.StandIn.Port;
                // Stopping the listener but keeping its port number makes the connection attempt
                // fail. With no address argument either, the method returns null and sets no
                // interface.
                device.StandIn.stop();
                Assert.Null(window.createCommandLineConnection(new[] { "PC_Application.exe", "127.0.0.1:" + port }));
                Assert.Null(window.CommunicationInterface);
            }
        }

        [Fact]
        public void TheSplashScreenShowsWithoutSettingsAndCloses()
        {
            // As in MainForm's Load event: a form of this thread is there before the splash shows.
            using (Form main = new Form())
            {
                main.Show();
                SplashScreen.show();
                // The splash form appears asynchronously, so messages are pumped until a visible
                // one exists.
                UiHelper.pumpUntil(() => Application.OpenForms.OfType<SplashScreenForm>().Any(form => form.Visible));
                SplashScreen.shutdown();
                UiHelper.pumpUntil(() => !Application.OpenForms.OfType<SplashScreenForm>().Any());
            }
        }

        /// <summary>
        /// Both forms give 26: 0x1A read as hex, 26 read as decimal.
        /// </summary>
        [Theory]
        [InlineData("0x1A", 26u)]
        [InlineData("26", 26u)]
        public void AddressParserReadsHexAndDecimal(string p_osAddress, uint p_uiExpected)
        {
            Assert.Equal(p_uiExpected, AddressParser.parseAddress(p_osAddress));
        }

        /// <summary>
        /// The cases are non-hex digits, trailing letters, and 0x100000000 (4294967296), one past
        /// the 32-bit range.
        /// </summary>
        [Theory]
        [InlineData("0xZZ")]
        [InlineData("12abc")]
        [InlineData("0x100000000")]
        public void AddressParserRejectsBadAddresses(string p_osAddress)
        {
            Assert.ThrowsAny<Exception>(() => AddressParser.parseAddress(p_osAddress));
        }

        [Theory]
        [InlineData(UserRole.STANDARD, false)]
        [InlineData(UserRole.ADMIN, true)]
        public void MenuPagesExistInThePageSetup(UserRole p_enRole, bool p_bAdminPages)
        {
            XmlDocument menu = new XmlDocument();
            // The embedded menu is filtered by role while the tree is built.
            menu.Load(typeof(MainForm).Assembly.GetManifestResourceStream("PC_Application.View.Setup.Menu.xml"));
            TreeView tree = new TreeView();
            new XmlMenuCreator().LoadTreeView(tree, menu, p_enRole);

            Dictionary<int, Type> setup = SetupFactory.getPageSetup();
            List<int> pageIds = new List<int>();
            collectPageIds(tree.Nodes, pageIds);
            // Every page in the tree must have a type in the page setup.
            Assert.All(pageIds, id => Assert.True(setup.ContainsKey(id)));
            Assert.Contains((int)Page.MONITOR_PAGE, pageIds);
            Assert.Equal(p_bAdminPages, pageIds.Contains((int)Page.DETECTOR_ADVANCED));
            Assert.Equal(p_bAdminPages, pageIds.Contains((int)Page.TEST_DATA));
            Assert.Equal(p_bAdminPages, pageIds.Contains((int)Page.PT100_PAGE));
            if (p_bAdminPages)
            {
                // For admins, the number of menu pages must equal the number of setup entries.
                Assert.Equal(setup.Count, pageIds.Count);
            }
        }

        /// <summary>
        /// Walks the tree depth-first and descends through non-page nodes too. Int32.Parse throws
        /// on a non-numeric PageID, which fails the test.
        /// </summary>
        private static void collectPageIds(TreeNodeCollection p_oNodes, List<int> p_oPageIds)
        {
            foreach (TreeNode node in p_oNodes)
            {
                if (node is XmlPageNode)
                {
                    p_oPageIds.Add(Int32.Parse(((XmlPageNode)node).PageID));
                }
                collectPageIds(node.Nodes, p_oPageIds);
            }
        }
    }
}
