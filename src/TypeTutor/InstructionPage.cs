using System;
using System.Windows.Forms;

namespace TypeTutor
{
    /// <summary>
    /// The instruction page opened by Next on the candidate details screen. It shows the values
    /// that CandExamDetails.displayInfo stored in GlobalVar.
    /// </summary>
    public partial class InstructionPage : System.Windows.Forms.Form
    {
        bool isExit = true;

        public InstructionPage()
        {
            InitializeComponent();
            lblCandName.Text = GlobalVar.candName;
            lblExam.Text = GlobalVar.examName;
            lblDuration.Text = GlobalVar.testDuration + " minutes";
        }

        private void InstructionPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the instruction page ends the application, as closing the details screen
            // does, once: Application.Exit closes this form again.
            if (isExit)
            {
                isExit = false;
                Application.Exit();
                ApplicationCloser.Instance.returnToExamClient(this);
            }
        }
    }
}
