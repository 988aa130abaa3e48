using log4net.Appender;
using log4net.Repository.Hierarchy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TypeTutor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TypeTutor.Tests
{
    /// <summary>
    /// Plays the exam client's part: its return method records each hand-back and, as a client
    /// does, sets iscalledBefore.
    /// </summary>
    public static class Client
    {
        public const string AppInfo = "TypeTutor.Tests|TypeTutor.Tests.Client|Back|7";
        public static bool iscalledBefore;
        public static readonly List<string> HandBacks = new List<string>();
        public static readonly Form Opening = new Form { Name = "examClient" };

        public static void Back(Form opening, Form closing, string id, object ceid, bool a, string b, long c, bool d)
        {
            iscalledBefore = true;
            HandBacks.Add(opening.Name + "|" + closing.Name + "|" + id + "|" + ceid);
        }

        public static void Reset()
        {
            iscalledBefore = false;
            HandBacks.Clear();
            ApplicationCloser.Instance.AppInfo = AppInfo;
            ApplicationCloser.Instance.OpeningForm = Opening;
        }
    }

    /// <summary>
    /// The OES stand-in on a free loopback port, started once for the tests.
    /// </summary>
    public static class Oes
    {
        public static readonly string Url = Start();

        private static string Start()
        {
            string url = "http://127.0.0.1:" + FreePort() + "/OES/";
            OesServer.Program.Start(url, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "candidates.xml"));
            return url;
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Opens the details screen as the exam client does.
        /// </summary>
        public static CandExamDetails Open(long ceid, string url = null)
        {
            Client.Reset();
            CandExamDetails form = new CandExamDetails(new Dictionary<string, object>
            {
                { "ceid", ceid }, { "OESUrl", url ?? Url }, { "clientid", 3 }, { "sessionId", "S1" }, { "csrfToken", "T1" },
                { "openingfrm", Client.Opening }, { "AppInfo", Client.AppInfo },
            });
            try
            {
                form.Show();
            }
            catch (ObjectDisposedException)
            {
                // Closing the application during Load (the "dummy" reply, or exit after a network
                // failure) disposes the form before Show returns.
            }
            return form;
        }
    }

    /// <summary>
    /// Answers the dialogs that open while it lives, in order, by clicking the button with each
    /// answer's text, and records each dialog's heading and message.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly Queue<string> answers;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || answered.Contains(form) || answers.Count == 0)
                {
                    continue;
                }
                answered.Add(form);
                Seen.Add(Text(form, "lblHead") + ": " + Text(form, "lblMsg"));
                string answer = answers.Dequeue();
                All(form).OfType<Button>().First(b => b.Visible && b.Text == answer).PerformClick();
            }
        }

        // A customAlert's labels, or the text of a message box.
        private static string Text(Form form, string label)
        {
            Control found = form.Controls.Find(label, true).FirstOrDefault();
            if (found != null)
            {
                return found.Text;
            }
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return label == "lblHead" ? form.Text : text?.GetValue(form) as string;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Collects what TypeTutor logs while it lives.
    /// </summary>
    public sealed class Log : IDisposable
    {
        private readonly MemoryAppender memory = new MemoryAppender();
        private readonly Logger root = ((Hierarchy)log4net.LogManager.GetRepository(typeof(GlobalVar).Assembly)).Root;

        public Log()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GlobalVar).TypeHandle);
            root.AddAppender(memory);
        }

        public string Text
        {
            get { return string.Join("\n", memory.GetEvents().Select(e => e.RenderedMessage + " " + e.ExceptionObject)); }
        }

        public void Dispose()
        {
            root.RemoveAppender(memory);
        }
    }

    public static class Find
    {
        /// <summary>
        /// Runs a test's windows on a thread of their own, so that the quit message that closing
        /// the application posts ends no later test's dialog, and disposes what it leaves open.
        /// </summary>
        public static void OnUiThread(Action test)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // A dialog that no test answers would wait for ever.
            if (!thread.Join(30000))
            {
                throw new TimeoutException("The test's windows did not finish within 30 seconds.");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Control<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Form<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }
    }
}
