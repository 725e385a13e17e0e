using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace de_rentarix_time4breax
{
    /// <summary>
    /// Runs the program as Program.Main starts it and drives it step by step from a timer in its
    /// own message loop; a step that opens a modal dialog is answered by the next step.
    /// </summary>
    static class UI
    {
        static DateTime notBefore, deadline;

        class NotYet : Exception { }

        static UI()
        {
            // settings and log of the tests stay apart from the user's
            string home = Path.Combine(Path.GetTempPath(), "workpausetimer-tests");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
        }

        public static Properties.Settings Settings { get { return Properties.Settings.Default; } }

        public static Form_Main Main { get { return Application.OpenForms.OfType<Form_Main>().FirstOrDefault(); } }

        /// <summary>
        /// Default settings after the first configuration, without update check, and an empty log.
        /// </summary>
        public static void Reset()
        {
            foreach (SettingsProperty p in Settings.Properties)
            {
                Settings[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            }
            Settings._FirstConfigFinnished = true;
            Settings.Security_CheckForUpdates = false;
            Settings.Save();
            File.Delete(Form_Settings.LogFile);
        }

        public static void Run(string[] args, params Action[] steps)
        {
            Exception error = null;
            Form_Main main = null;
            int next = 0, started = 0;
            notBefore = DateTime.MinValue;
            deadline = DateTime.Now.AddSeconds(10);
            Control invoker = new Control();
            invoker.CreateControl();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                main = Main ?? main;
                if (DateTime.Now < notBefore) return;
                if (next == steps.Length || error != null)
                {
                    // modal dialogs left open are closed first, then the main window goes
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog != null)
                    {
                        dialog.Close();
                        return;
                    }
                    timer.Stop();
                    if (Main != null)
                    {
                        Main.unregisterHotKeys();
                        Main.Dispose();
                    }
                    return;
                }
                // posted, so that a step which opens a modal dialog leaves the timer ticking
                if (next > started) return;
                int step = next++;
                invoker.BeginInvoke((Action)(() =>
                {
                    started++;
                    try { steps[step](); }
                    catch (NotYet)
                    {
                        // Until: the same step again on the next tick, for ten seconds at most
                        if (DateTime.Now < deadline) next = step;
                        else error = error ?? new TimeoutException("step " + step + " waited in vain");
                    }
                    catch (Exception exc) { error = error ?? exc; }
                    if (next > step) deadline = DateTime.Now.AddSeconds(10);
                }));
            };
            timer.Start();
            typeof(Form_Main).Assembly.EntryPoint.Invoke(null, new object[] { args });
            timer.Dispose();
            invoker.Dispose();
            // a window closed by the step itself leaves its hotkeys to be released here
            if (main != null)
            {
                main.unregisterHotKeys();
                main.Dispose();
            }
            // tray icons left to the finalizer would crash the test host after Mono's X11 driver shuts down
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Run(params Action[] steps)
        {
            Run(new string[0], steps);
        }

        public static Action Wait(int ms)
        {
            return () => notBefore = DateTime.Now.AddMilliseconds(ms);
        }

        // holds the steps until the condition is met
        public static Action Until(Func<bool> condition)
        {
            return () => { if (!condition()) throw new NotYet(); };
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        // the text of the open message box (Mono's MessageBoxForm), or null
        public static string MessageText()
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            return box == null ? null : Field<string>(box, "msgbox_text");
        }

        public static void CloseMessage()
        {
            Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "MessageBoxForm").Close();
        }

        // posts a window message as Windows would (WM_HOTKEY, WM_QUERYENDSESSION)
        public static void Post(Control window, int msg, int wParam)
        {
            Type xplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msgType = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { window.Handle, Enum.ToObject(msgType, msg), (IntPtr)wParam, IntPtr.Zero });
        }

        public static string Log()
        {
            return File.Exists(Form_Settings.LogFile) ? File.ReadAllText(Form_Settings.LogFile) : "";
        }
    }
}
