using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UV8D;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UV8D.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread with its own message loop, and answers the
    /// modal dialogs they open: message boxes are recorded and answered with Answer, any other
    /// dialog goes to Dialog.
    /// </summary>
    static class Ui
    {
        static Form host;
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        public static Action<Form> Dialog;
        static Exception DialogError;

        static Ui()
        {
            // The thread touches no static field of this class until its initializer has ended.
            var ready = new ManualResetEvent(false);
            Form form = null;
            var thread = new Thread(() =>
            {
                form = new Form();
                IntPtr handle = form.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Poll();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = form;
        }

        static void Poll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible)
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(form, "msgbox_text"));
                    form.DialogResult = Answer;
                }
                else if (Dialog != null)
                {
                    // Posted, so that the message boxes it opens are answered by this timer too.
                    Action<Form> dialog = Dialog;
                    Dialog = null;
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            dialog(form);
                        }
                        catch (Exception e)
                        {
                            DialogError = e;
                            form.Close();
                        }
                    }));
                }
            }
        }

        /// <summary>Clears what the last test left: messages, answers, the settings file.</summary>
        public static void Reset()
        {
            Messages.Clear();
            Answer = DialogResult.OK;
            Dialog = null;
            File.Delete(IniPath);
            ShareData.English = true;
            ShareData.NumFormat = 1;
            ShareData.FileName = "";
            ShareData.ExitApp = false;
        }

        public static void Run(Action action)
        {
            host.Invoke(action);
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        /// <summary>Waits, letting the UI thread work, until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>Opens the main window as the program does and waits for its editor.</summary>
        public static FormMain StartMain()
        {
            FormMain main = Run(() =>
            {
                var form = new FormMain();
                form.Show();
                return form;
            });
            WaitFor(() => Field(main, "formSetup") != null);
            return main;
        }

        public static void Close(Form form)
        {
            Run(() => form.Dispose());
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)Field(target, name);
        }

        /// <summary>Calls a method of a form on the UI thread.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            object result = Run(() => method.Invoke(target, args));
            Exception error = DialogError;
            DialogError = null;
            if (error != null)
                throw new Exception("dialog failed", error);
            return result;
        }

        public static string IniPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UV100.ini"); }
        }
    }
}
