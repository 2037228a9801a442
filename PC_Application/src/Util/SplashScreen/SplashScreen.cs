/*
 * Shows a splash form from a BackgroundWorker and feeds it status text until it is cancelled. show
 * starts the worker, and doWork opens the form and then passes the shared message to it every 100
 * ms until shutdown requests cancellation. update and shutdown run on the caller's thread: they
 * set the shared message and sleep, so the splash keeps updating while the caller pauses. The
 * appearance setters create the form on first use, and IntervalTime and IntervalSteps reset its
 * maximum to their product.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;

namespace PC_Application.Util.SplashScreen
{
    public class SplashScreen
    {
        #region static attributes
        private static SplashScreenForm a_soSplashScreen = null;

        /// <summary>
        /// One worker serves every show; show does not start it again while it is still busy.
        /// </summary>
        private static BackgroundWorker a_soWorkerThread = new BackgroundWorker();

        /// <summary>
        /// IntervalTime clamps this to 0 to 10000 ms, and update sleeps this long on each call.
        /// </summary>
        private static int a_iSleepTime = 500;  		// 500 ms
        private static int a_iSteps = 1;
        private const int SLEEP = 100;        		// 100 ms
        private const int SLEEP_MAX = 10000;
        private const int SLEEP_MIN = 0;
        private static String a_soMessage ;
        #endregion
        public enum enAnimation
        {
            eLoading,
            eStatic
        }
        #region configuration
        public static Size Size { set { getSplashScreen().Size = value; } }
        public static Image Image { set { getSplashScreen().SplashBox.Image = value; } }
        public static Color StatusTextForeColor { set { getSplashScreen().SplashLabel.ForeColor = value; } }
        public static Color StatusTextBackColor { set { getSplashScreen().SplashLabel.BackColor = value; } }
        public static Font StatusTextFont { set { getSplashScreen().SplashLabel.Font = value; } }

        public static int IntervalTime
        {
            set
            {
                // Clamped to SLEEP_MIN to SLEEP_MAX, so 20000 becomes 10000 and -5 becomes 0.
                a_iSleepTime = (value > SLEEP_MAX) ? SLEEP_MAX : value;
                a_iSleepTime = (a_iSleepTime < SLEEP_MIN) ? SLEEP_MIN : a_iSleepTime;
                recalculate();
            }
        }

        /// <summary>
        /// Not clamped; with the default 500 ms and 4 steps, the form's maximum becomes 2000.
        /// </summary>
        public static int IntervalSteps { set { a_iSteps = value; recalculate(); } }
        #endregion

        #region functions
        static private void recalculate()
        {
            // The maximum is interval times steps, e.g. 500 ms and 1 step give 500.
            getSplashScreen().SetMaxValue(a_iSleepTime*a_iSteps);
        }

        static private SplashScreenForm getSplashScreen()
        {
            // A form closed by an earlier shutdown is disposed, so a later show gets a new one.
            if (a_soSplashScreen == null || a_soSplashScreen.IsDisposed)
            {
                a_soSplashScreen = new SplashScreenForm();
            }
            return a_soSplashScreen;
        }
        #endregion

        #region working thread functions
        static private void doWork(object sender, DoWorkEventArgs e)
        {
            var Continue = true;

            // The form is shown from the worker thread. recalculate runs again so the maximum
            // applies to the form just obtained, which is a new one if an earlier form was
            // disposed.
            getSplashScreen().ShowSplashScreen();
            recalculate();
            
            while(Continue)
            {
                if (a_soWorkerThread.CancellationPending) 
                {
                    Continue = false ;

					a_soSplashScreen.CloseSplashScreen();

                    e.Cancel = true;
                }
                else
                {
                    // Each pass sleeps SLEEP and hands that interval to the form along with the
                    // current message, so the form gets about ten updates a second.
                    Thread.Sleep(SLEEP);
                    
                    a_soSplashScreen.UpdateStatusText(a_soMessage, SLEEP);
                }
            }

            a_soSplashScreen.CloseSplashScreen();
        }

        static public void show()
        {
            if (a_soWorkerThread != null && !a_soWorkerThread.IsBusy)
            {
                a_soWorkerThread.WorkerReportsProgress = true;
                a_soWorkerThread.WorkerSupportsCancellation = true;
                // Removed first, so a later show still runs doWork once.
                a_soWorkerThread.DoWork -= new DoWorkEventHandler(doWork);
                a_soWorkerThread.DoWork += new DoWorkEventHandler(doWork);
                a_soWorkerThread.RunWorkerAsync();
            }
        }
        static public void shutdown()
        {
            shutdown(string.Empty, 0);
        }
        static public void shutdown(int p_iTime)
        {
            shutdown(string.Empty, p_iTime);
        }
        static public void shutdown(string p_osMessage, int p_iTime)
        {
            a_soMessage = p_osMessage;

            // The wait before cancelling is clamped to 0 to 10000 ms and blocks the caller, so the
            // final message stays on screen for that long.
            p_iTime = (p_iTime > SLEEP_MAX) ? SLEEP_MAX : p_iTime;
            p_iTime = (p_iTime < SLEEP_MIN) ? SLEEP_MIN : p_iTime;
            Thread.Sleep(p_iTime);
            if (a_soWorkerThread != null && a_soWorkerThread.IsBusy)
            {
                // CancelAsync only sets a flag. The worker notices it on its next pass, up to one
                // SLEEP later, and then closes the form.
                a_soWorkerThread.CancelAsync();
            }
        }
        static public void update(string p_osMessage, enAnimation p_enAnimation)
        {
            a_soMessage = p_osMessage;
            switch (p_enAnimation)
            {
                case enAnimation.eLoading:
                    {
                        // The loading animation splits the interval into four sleeps, adding " ."
                        // and then "." twice. With 500 ms, "msg" shows as "msg", "msg .", "msg .."
                        // and "msg ..." for 125 ms each.
                        Thread.Sleep(a_iSleepTime / 4);
                        a_soMessage += " .";
                        Thread.Sleep(a_iSleepTime / 4);
                        a_soMessage += ".";
                        Thread.Sleep(a_iSleepTime / 4);
                        a_soMessage += ".";
                        Thread.Sleep(a_iSleepTime / 4);
                    }
                    break;

                case enAnimation.eStatic:
                default:
                    // A static message, or any other enum value, waits the whole interval.
                    Thread.Sleep(a_iSleepTime);
                    break;
            }
        }
        #endregion
    }
}
