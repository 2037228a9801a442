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
        /// Runs the action on the form with this caption once it is shown (e.g. a modal dialog).
        /// </summary>
        public static void whenShown(string p_osCaption, Action<Form> p_oAction)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Text == p_osCaption && form.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        p_oAction(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the visible button with this text in the parent.
        /// </summary>
        public static void click(Control p_oParent, string p_osText)
        {
            Button button = findButton(p_oParent, p_osText);
            Assert.True(button != null, "no button " + p_osText);
            button.PerformClick();
        }

        private static Button findButton(Control p_oParent, string p_osText)
        {
            foreach (Control control in p_oParent.Controls)
            {
                if (control is Button && control.Visible && control.Text.Replace("&", "") == p_osText) return (Button)control;
                Button inner = findButton(control, p_osText);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>
        /// The first control of this type in the parent.
        /// </summary>
        public static T first<T>(Control p_oParent) where T : Control
        {
            foreach (Control control in p_oParent.Controls)
            {
                T found = control as T ?? first<T>(control);
                if (found != null) return found;
            }
            return null;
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

namespace LB4700.Tests
{
    /// <summary>
    /// A page created as MainForm.loadPages creates it, shown in a form.
    /// </summary>
    public sealed class PageHost : IDisposable
    {
        public readonly Form Form = new Form();
        public readonly UserControl Page;
        public int Progress = -1;

        public PageHost(Type p_oPageType, Dictionary<string, object> p_oObjects)
            : this((UserControl)Activator.CreateInstance(p_oPageType, p_oObjects))
        {
        }

        public PageHost(UserControl p_oPage)
        {
            Page = p_oPage;
            ((PC_Application.View.ControlPages.ControlPage)Page).UpdateProgressBar += (sender, value) => Progress = value;
            Page.Dock = DockStyle.Fill;
            Form.Size = new System.Drawing.Size(1000, 700);
            Form.Controls.Add(Page);
            Form.Show();
        }

        /// <summary>
        /// The page's loader.
        /// </summary>
        public System.ComponentModel.BackgroundWorker Worker
        {
            get
            {
                return (System.ComponentModel.BackgroundWorker)Page.GetType()
                    .GetField("worker", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Page);
            }
        }

        /// <summary>
        /// loadPageValues, then pumps until the page's worker has finished.
        /// </summary>
        public void load()
        {
            System.ComponentModel.BackgroundWorker worker = Worker;
            Progress = -1;
            ((PC_Application.View.ControlPages.ControlPage)Page).loadPageValues();
            UiHelper.pumpUntil(() => !worker.IsBusy && Progress == 100);
        }

        public void update()
        {
            ((PC_Application.View.ControlPages.ControlPage)Page).updatePageValues();
        }

        public T find<T>(string p_osName) where T : Control
        {
            return UiHelper.find<T>(Page, p_osName);
        }

        /// <summary>
        /// Raises the event that the control raises when the user leaves it after an edit.
        /// </summary>
        public static void validated(Control p_oControl)
        {
            typeof(Control).GetMethod("OnValidated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(p_oControl, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
