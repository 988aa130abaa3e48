using System;
using System.Windows.Forms;

namespace TypeTutor
{
    /// <summary>
    /// The application's message dialog. Callers set the static heading, message and buttons,
    /// then read getForm and show it.
    /// </summary>
    public partial class customAlert : System.Windows.Forms.Form
    {
        public static string lblHeadAlert = string.Empty;
        public static string lblMsgAlert = string.Empty;
        // true: one OK button; false: Yes and No.
        public static bool alert;
        // With isClose set, OK answers Yes so that the caller closes the application.
        public static bool isClose;

        public customAlert()
        {
            InitializeComponent();
            lblHead.Text = lblHeadAlert;
            lblMsg.Text = lblMsgAlert;
            btnOk.Visible = alert;
            btnOk.DialogResult = isClose ? DialogResult.Yes : DialogResult.OK;
            btnYes.Visible = !alert;
            btnNo.Visible = !alert;
            AcceptButton = alert ? btnOk : btnYes;
        }

        /// <summary>
        /// Every read builds a new dialog from the static values.
        /// </summary>
        public static customAlert getForm
        {
            get
            {
                return new customAlert();
            }
        }
    }
}
