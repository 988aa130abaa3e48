namespace TypeTutor
{
    partial class InstructionPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCandNameL = new System.Windows.Forms.Label();
            this.lblExamL = new System.Windows.Forms.Label();
            this.lblDurationL = new System.Windows.Forms.Label();
            this.lblCandName = new System.Windows.Forms.Label();
            this.lblExam = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 17.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(4, 131, 155);
            this.lblTitle.Location = new System.Drawing.Point(40, 30);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Instructions";
            // 
            // lblCandNameL
            // 
            this.lblCandNameL.AutoSize = true;
            this.lblCandNameL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblCandNameL.Location = new System.Drawing.Point(40, 100);
            this.lblCandNameL.Name = "lblCandNameL";
            this.lblCandNameL.Text = "CANDIDATE NAME";
            // 
            // lblExamL
            // 
            this.lblExamL.AutoSize = true;
            this.lblExamL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblExamL.Location = new System.Drawing.Point(40, 140);
            this.lblExamL.Name = "lblExamL";
            this.lblExamL.Text = "TEST NAME";
            // 
            // lblDurationL
            // 
            this.lblDurationL.AutoSize = true;
            this.lblDurationL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblDurationL.Location = new System.Drawing.Point(40, 180);
            this.lblDurationL.Name = "lblDurationL";
            this.lblDurationL.Text = "TEST DURATION";
            // 
            // lblCandName
            // 
            this.lblCandName.AutoSize = true;
            this.lblCandName.Location = new System.Drawing.Point(220, 100);
            this.lblCandName.Name = "lblCandName";
            this.lblCandName.UseMnemonic = false;
            // 
            // lblExam
            // 
            this.lblExam.AutoSize = true;
            this.lblExam.Location = new System.Drawing.Point(220, 140);
            this.lblExam.Name = "lblExam";
            this.lblExam.UseMnemonic = false;
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(220, 180);
            this.lblDuration.Name = "lblDuration";
            // 
            // InstructionPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 260);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCandNameL);
            this.Controls.Add(this.lblExamL);
            this.Controls.Add(this.lblDurationL);
            this.Controls.Add(this.lblCandName);
            this.Controls.Add(this.lblExam);
            this.Controls.Add(this.lblDuration);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InstructionPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instructions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstructionPage_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCandNameL;
        private System.Windows.Forms.Label lblExamL;
        private System.Windows.Forms.Label lblDurationL;
        private System.Windows.Forms.Label lblCandName;
        private System.Windows.Forms.Label lblExam;
        private System.Windows.Forms.Label lblDuration;
    }
}
