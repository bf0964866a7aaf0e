using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VelraTo
{
    /// <summary>
    /// Provides single instance handling.
    /// </summary>
    public sealed class InstanceHandler
    {
        private const int WS_SHOWNORMAL = 1;

        [DllImport("User32.dll")]
        public static extern bool ShowWindowAsync(System.IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(System.IntPtr hWnd);

        /// <summary>
        /// Gets an instance of a running process for the current application.
        /// </summary>
        /// <returns>The running instance of the current application, or <c>null</c>
        /// if there is no running instance.</returns>
        public static Process RunningInstance()
        {
            // Only processes with the same executable name are compared, so a renamed copy is
            // never found here.
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            // Loop through the running processes in with the same name
            foreach (Process process in processes)
            {
                // Ignore the current process
                if (process.Id != current.Id)
                {
                    try
                    {
                        // Make sure that the process is running from the exe file.
                        if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") ==
                            process.MainModule.FileName)
                        {
                            // Return the other process instance.
                            return process;
                        }
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                        // Another user's copy can't be read, and it is not this user's instance.
                    }
                }
            }

            // No other instance was found, return null.
            return null;
        }

        /// <summary>
        /// Handles the second start.
        /// </summary>
        public static void HandleRunningInstance(Process instance)
        {
            if (instance != null)
            {
                // MainWindowHandle is zero if the other copy has no visible main window, and then
                // neither call has an effect.
                ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
                // Restoring first lets a minimised window come forward in its normal size.
                SetForegroundWindow(instance.MainWindowHandle);
            }
        }

        public static void CloseRunningInstance(Process instance)
        {
            if (instance != null)
            {
                instance.Kill();
            }
        }
    }
}
