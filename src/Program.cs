/*
 * Decides at startup which window the application opens. A named mutex plus a scan for processes
 * with the same executable path detect a second copy; that case shows AlreadyStarted and then
 * raises the other copy's window. Otherwise a missing data\settings.ini leads to FirstStart, and
 * an existing one to Splash. The finally block disposes whichever form was made and releases the
 * mutex only when this process created it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VelraTo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Threading.Mutex singleInstanceMutex = null;
            bool isFirstInstance = false;
            AlreadyStarted a = null;
            Splash s = null;
            FirstStart f = null;

            try
            {
                // The thread owns the mutex only if this call created it, which isFirstInstance
                // reports; a second copy gets false here.
                singleInstanceMutex = new System.Threading.Mutex(true,
                    "MyApp only One-Instance Startupcheck - " + "VelraTo", out isFirstInstance);

                System.Diagnostics.Process runningInstance = InstanceHandler.RunningInstance();

                if (runningInstance != null || !isFirstInstance)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    a = new AlreadyStarted();
                    a.Show();
                    // Run without a form keeps looping after the window closes, so this returns
                    // only once Application.Exit or ExitThread is called.
                    Application.Run();
                    InstanceHandler.HandleRunningInstance(runningInstance); //bringt bestehende App in den Vordergrund
                }
                else if(!File.Exists(Application.StartupPath + "\\data\\settings.ini"))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    f = new FirstStart();
                    f.Show();
                    Application.Run();
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    s = new Splash();
                    s.Show();
                    Application.Run();
                }
            }
            finally
            {
                if (a != null)
                {
                    a.Dispose();
                    a = null;
                }

                if (s != null)
                {
                    s.Dispose();
                    s = null;
                }

                if (f != null)
                {
                    f.Dispose();
                    f = null;
                }

                if (singleInstanceMutex != null)
                {
                    // ReleaseMutex throws when the thread does not own the mutex, so second copies
                    // skip it.
                    if (isFirstInstance)
                    {
                        singleInstanceMutex.ReleaseMutex();
                    }

                    singleInstanceMutex = null;
                }

                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }
    }
}
