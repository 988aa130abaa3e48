/*
 * Returns control to a routine named at run time when a form closes: a shared instance holds a
 * '|'-separated descriptor and the opening form. returnToExamClient kills any recorded process,
 * then finds the named type and static method by reflection and calls it unless the type's
 * iscalledBefore field is true. Errors are logged and shown.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;

namespace TypeTutor
{
    public class ApplicationCloser
    {
        public ApplicationCloser() { }
        private static ApplicationCloser applicationCloser = new ApplicationCloser();
        /// <summary>
        /// Four '|'-separated parts: assembly name, type name, static method name, and a string
        /// passed as the method's third argument; empty skips the reflective call.
        /// </summary>
        private string appInfo = string.Empty;
        public string AppInfo
        {
            get { return appInfo;}
            set { appInfo = value; }
        }
        private Form openingForm;
        public Form OpeningForm
        {
            get { return openingForm; }
            set { openingForm = value; }
        }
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
                    // Reset so a later call doesn't try to kill the same id again.
                    GlobalVar.kblProcessId = 0;
                }
                if (appInfo != string.Empty)
                {
                    Type openingType = Assembly.Load(appInfo.Split('|')[0]).GetType(appInfo.Split('|')[1]);
                    // Read as a static field; if it is missing, the null result throws and lands
                    // in the catch below.
                    bool iscalledbefore = bool.Parse(openingType.GetField("iscalledBefore").GetValue(null).ToString());
                    if (iscalledbefore == false)
                    {
                        // The lookup needs the exact (Form, Form, string, object) signature; with
                        // no match the result is null and no call is made.
                        MethodInfo eecReturn = openingType.GetMethod(appInfo.Split('|')[2], new[] { typeof(Form), typeof(Form), typeof(string), typeof(object) });
                        if (eecReturn != null)
                            eecReturn.Invoke(null, new object[] { openingForm, closingForm, appInfo.Split('|')[3], GlobalVar.ceid });
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalVar.log.Error(ex);
                MessageBox.Show("Oops!! Some error ocured while returning to Exam Client.");
            }
        }
    }
}
