using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pact;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pact.Tests
{
    /// <summary>
    /// Runs a test's forms on a thread of their own, as the program runs them, and answers the
    /// dialogs they open from a timer on that thread.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Points AppData at a new empty folder and loads the settings, as the program's start does.
        /// </summary>
        public static string NewAppData()
        {
            string appData = Path.Combine(Path.GetTempPath(), "pact-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(appData);
            Environment.SetEnvironmentVariable("AppData", appData);
            if (Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE") == null)
            {
                Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "AMD64");
            }
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Common.LoadApplicationSettings();
            return appData;
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("a dialog was left open");
            }
            if (failure != null)
            {
                throw new Exception("on the form thread", failure);
            }
        }

        /// <summary>
        /// While the returned timer runs, each message box is closed with the next of the given
        /// answers (OK once they run out) and its text is added to messages; any other form that
        /// opens after the timer starts is handed to onForm once, after the tick has returned.
        /// Disposing the timer ends it.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(List<string> messages, Action<Form> onForm, params DialogResult[] answers)
        {
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            HashSet<Form> seen = new HashSet<Form>(OpenForms());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in OpenForms())
                {
                    if (!form.Visible || seen.Contains(form))
                    {
                        continue;
                    }
                    seen.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)Field(form, "msgbox_text"));
                        form.DialogResult = (queue.Count > 0) ? queue.Dequeue() : DialogResult.OK;
                    }
                    else if (onForm != null)
                    {
                        form.BeginInvoke(onForm, form);
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Picks the file in an open or save dialog that a form shows, as a user types it and
        /// presses the dialog's button.
        /// </summary>
        public static void ChooseFile(FileDialog dialog, string fileName)
        {
            ((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
            ((Button)Field(dialog, "openSaveButton")).PerformClick();
        }

        /// <summary>
        /// A loopback port that nothing listens on when this returns.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// A copy of the open forms, so a form may close while the copy is walked.
        /// </summary>
        public static IEnumerable<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            return forms;
        }

        public static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name);
        }

        public static void Click(object owner, string name)
        {
            object item = Field(owner, name);
            if (item is Button)
            {
                ((Button)item).PerformClick();
            }
            else
            {
                ((ToolStripItem)item).PerformClick();
            }
        }

        /// <summary>
        /// Lets the form handle its pending messages, such as Load after Show.
        /// </summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
