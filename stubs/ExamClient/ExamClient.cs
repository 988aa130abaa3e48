// Stand-in for the exam client program that loads TypeTutor in-process: it shows a small form of
// its own, opens TypeTutor's candidate details screen with a request, and takes the hand-back.
// Run: mono ExamClient.exe <OESUrl> <ceid> [clientid] [sessionId] [csrfToken]
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TypeTutor;

namespace ExamClient
{
    public class ClientForm : Form
    {
        // Read by TypeTutor's ApplicationCloser: once set, no further hand-back is made.
        public static bool iscalledBefore;

        private readonly Dictionary<string, object> request = new Dictionary<string, object>();

        public ClientForm(string[] args)
        {
            Text = "Exam client";
            ClientSize = new System.Drawing.Size(320, 80);
            Controls.Add(new Label { Text = "Exam client: opening TypeTutor for ceid " + args[1], AutoSize = true, Left = 12, Top = 30 });
            string[] keys = { "OESUrl", "ceid", "clientid", "sessionId", "csrfToken" };
            for (int i = 0; i < args.Length && i < keys.Length; i++)
            {
                request[keys[i]] = args[i];
            }
            request["openingfrm"] = this;
            request["AppInfo"] = "ExamClient|ExamClient.ClientForm|returnFromTypeTutor|1";
            Shown += (s, e) => OpenTypeTutor();
        }

        private void OpenTypeTutor()
        {
            try
            {
                new CandExamDetails(request).Show();
            }
            catch (ObjectDisposedException)
            {
                // TypeTutor closed the application while loading (no practice test, or exit after
                // a network failure) and has already handed back.
            }
        }

        /// <summary>
        /// The return method that TypeTutor calls when it closes.
        /// </summary>
        public static void returnFromTypeTutor(Form openingForm, Form closingForm, string id, object ceid, bool isResult, string result, long score, bool isPractice)
        {
            iscalledBefore = true;
            Console.WriteLine("Handed back by " + closingForm.Name + " to " + openingForm.Text + ", id " + id + ", ceid " + ceid);
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(new ClientForm(args));
        }
    }
}
