using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using PC_Application.Util.DataLog;
using PC_Application.Util.Security;
using Selrelix.EROA.OrbConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LB4700.Tests
{
    /// <summary>
    /// Pages created as MainForm.loadPages creates them, shown in a form, and the message loop
    /// pumped while their background workers run.
    /// </summary>
    public static class UiHelper
    {
        public const string ADMIN_PASSWORD = "ADMIN_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// The object dictionary that MainForm hands to its pages.
        /// </summary>
        public static Dictionary<string, object> objects(LB_4700_AccessObject p_oDevice, UserRole p_enRole)
        {
            SecurityManager security = new SecurityManager(UserRole.STANDARD, new string[] { null, null, ADMIN_PASSWORD, ADMIN_PASSWORD });
            security.changeUserRole(p_enRole, ADMIN_PASSWORD);
            return new Dictionary<string, object>
            {
                { "DEVICE", p_oDevice },
                { "SECURITY_MANAGER", security },
                { "DATA_LOG", new LB4700_DataLogManager(7200) }
            };
        }

        /// <summary>
        /// Pumps messages until the condition holds; fails after the timeout.
        /// </summary>
        public static void pumpUntil(Func<bool> p_oCondition, int p_iTimeout = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!p_oCondition())
            {
                Assert.True(watch.ElapsedMilliseconds < p_iTimeout, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static void pump(int p_iMilliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            pumpUntil(() => watch.ElapsedMilliseconds >= p_iMilliseconds, p_iMilliseconds + 5000);
        }

        /// <summary>
        /// A control of the page by name.
        /// </summary>
        public static T find<T>(Control p_oParent, string p_osName) where T : Control
        {
            Control[] found = p_oParent.Controls.Find(p_osName, true);
            Assert.True(found.Length > 0, p_osName + " not found");
            return (T)found[0];
        }
    }
}
