/*
 * Hands control back to a host application named at run time. One shared ApplicationCloser holds a
 * pipe-separated description of the host and the form to reopen. returnToExamClient first ends a
 * tracked process, then loads the host by reflection and calls its static entry method unless its
 * iscalledBefore flag is set.
 */
namespace TypeTutor
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Windows.Forms;

    public class ApplicationCloser
    {
        private static ApplicationCloser applicationCloser = new ApplicationCloser();
        /// <summary>
        /// Read as assembly|type|method|argument: "Asm|Ns.Type|Open|x" loads assembly Asm and type
        /// Ns.Type, calls Open and passes "x" as its third argument; when empty, no host is called.
        /// </summary>
        private string appInfo = String.Empty;
        private Form openingForm;

        public string AppInfo { get => appInfo; set => appInfo = value; }
        public Form OpeningForm { get => openingForm; set => openingForm = value; }

        public static ApplicationCloser Instance
        {
            get
            {
                lock (applicationCloser)
                {
                    if (applicationCloser == null)
                    {
                        applicationCloser = new ApplicationCloser();
                    }
                }
                return applicationCloser;
            }
        }

        public void returnToExamClient(Form closingForm)
        {
            try
            {
                if (GlobalVar.kblProcessId != 0)
                {
                    Process.GetProcessById(GlobalVar.kblProcessId).Kill();
                    // Resetting to zero makes a later call skip the kill step.
                    GlobalVar.kblProcessId = 0;
                }
                if (appInfo != String.Empty)
                {
                    Assembly assembly = Assembly.Load(appInfo.Split('|')[0]);

                    Type openingType = assembly.GetType(appInfo.Split('|')[1]);

                    // iscalledBefore must be a public static field on the host type; if it is
                    // missing, GetValue throws and the catch below handles it.
                    if (bool.Parse(openingType.GetField("iscalledBefore").GetValue(null).ToString()) == false)
                    {
                        // Only a public static method with exactly these eight parameter types
                        // matches; otherwise methodInfo is null and nothing is invoked.
                        MethodInfo methodInfo = openingType.GetMethod(appInfo.Split('|')[2], new[] { typeof(Form), typeof(Form), typeof(string), typeof(object), typeof(bool), typeof(string), typeof(long), typeof(bool) });

                        if (methodInfo != null)
                        {
                            methodInfo.Invoke(null, new object[] { openingForm, closingForm, appInfo.Split('|')[3], GlobalVar.ceid, null, null, 0L, false });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalVar.log.Error(ex);
                MessageBox.Show("Oops!! Some error ocured while returning to Exam Client.");
            }
        }

        public ApplicationCloser() { }
    }
}
