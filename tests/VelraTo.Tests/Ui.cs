using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share the display, the environment and data\settings.ini, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelraTo.Tests
{
    /// <summary>
    /// Runs the tests' forms on one STA thread, as Program.Main does, and makes the
    /// temporary folders that stand in for USB sticks.
    /// </summary>
    static class Ui
    {
        // Mono's WinForms hands the workers' results to the first thread that made a control, so
        // every test's forms live on this one thread.
        static BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // Sizes such as "2.93 KB" are written with the decimal point.
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // As under a debugger on Windows, a control touched from a worker thread throws.
                Control.CheckForIllegalCrossThreadCalls = true;
                foreach (Action body in Work.GetConsumingEnumerable())
                    body();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
                done.Set();
            });
            done.WaitOne();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Pumps the message loop until the condition holds, as the workers need it to finish.
        /// </summary>
        public static void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(30))
                    throw new TimeoutException("The forms did not reach the expected state.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The count label under the details list, which ends as "4 Elemente" or "4 items".
        /// </summary>
        public static string Count(Form main)
        {
            return Find<ToolStrip>(main, "toolStrip1").Items["Elemente_lbl"].Text;
        }

        public static T OpenForm<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
                if (form is T)
                    return (T)form;
            return null;
        }

        /// <summary>
        /// A new folder that VELRATO_DRIVES names as the only removable drive.
        /// </summary>
        public static string Stick()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Stick" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Environment.SetEnvironmentVariable("VELRATO_DRIVES", folder);
            return folder;
        }

        public static void WriteFile(string path, int bytes)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[bytes]);
        }
    }
}
