namespace TypeTutor
{
    partial class CandExamDetails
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CandExamDetails));
            this.candDetailPnl = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtSupPwd = new System.Windows.Forms.TextBox();
            this.lblSupPwd = new System.Windows.Forms.Label();
            this.lblCenterNameL = new System.Windows.Forms.Label();
            this.lblCenterCodeL = new System.Windows.Forms.Label();
            this.lblAtmptNoL = new System.Windows.Forms.Label();
            this.lblExamL = new System.Windows.Forms.Label();
            this.lblLrnrNameL = new System.Windows.Forms.Label();
            this.lblLrnrIdL = new System.Windows.Forms.Label();
            this.lblCenterName = new System.Windows.Forms.Label();
            this.lblCenterCode = new System.Windows.Forms.Label();
            this.lblAtmptNo = new System.Windows.Forms.Label();
            this.lblExam = new System.Windows.Forms.Label();
            this.lblLrnrName = new System.Windows.Forms.Label();
            this.lblLrnrId = new System.Windows.Forms.Label();
            this.lblV = new System.Windows.Forms.Label();
            this.lblSignature = new System.Windows.Forms.Label();
            this.lblPhoto = new System.Windows.Forms.Label();
            this.lblCandDetails = new System.Windows.Forms.Label();
            this.candSign = new System.Windows.Forms.PictureBox();
            this.candPhoto = new System.Windows.Forms.PictureBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.candDetailPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.candSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.candPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // candDetailPnl
            // 
            if (GlobalVar.clientid == 1)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_1;
            else if (GlobalVar.clientid == 2)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_2;
            else if (GlobalVar.clientid == 3)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_3;
            else if (GlobalVar.clientid == 4)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_4;
            else if (GlobalVar.clientid == 5)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_5;
            else if (GlobalVar.clientid == 6)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_6;
            else if (GlobalVar.clientid == 7)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_7;
            else if (GlobalVar.clientid == 8)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_8;
            else if (GlobalVar.clientid == 14)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_14;
            else if (GlobalVar.clientid == 15)
                this.candDetailPnl.BackgroundImage = global::TypeTutor.Properties.Resources.bgFinal_15;
            this.candDetailPnl.Controls.Add(this.lblVersion);
            this.candDetailPnl.Controls.Add(this.txtSupPwd);
            this.candDetailPnl.Controls.Add(this.lblSupPwd);
            this.candDetailPnl.Controls.Add(this.lblCenterNameL);
            this.candDetailPnl.Controls.Add(this.lblCenterCodeL);
            this.candDetailPnl.Controls.Add(this.lblAtmptNoL);
            this.candDetailPnl.Controls.Add(this.lblExamL);
            this.candDetailPnl.Controls.Add(this.lblLrnrNameL);
            this.candDetailPnl.Controls.Add(this.lblLrnrIdL);
            this.candDetailPnl.Controls.Add(this.lblCenterName);
            this.candDetailPnl.Controls.Add(this.lblCenterCode);
            this.candDetailPnl.Controls.Add(this.lblAtmptNo);
            this.candDetailPnl.Controls.Add(this.lblExam);
            this.candDetailPnl.Controls.Add(this.lblLrnrName);
            this.candDetailPnl.Controls.Add(this.lblLrnrId);
            this.candDetailPnl.Controls.Add(this.lblV);
            this.candDetailPnl.Controls.Add(this.lblSignature);
            this.candDetailPnl.Controls.Add(this.lblPhoto);
            this.candDetailPnl.Controls.Add(this.lblCandDetails);
            this.candDetailPnl.Controls.Add(this.candSign);
            this.candDetailPnl.Controls.Add(this.candPhoto);
            this.candDetailPnl.Controls.Add(this.btnNext);
            this.candDetailPnl.Location = new System.Drawing.Point(12, 32);
            this.candDetailPnl.Name = "candDetailPnl";
            this.candDetailPnl.Size = new System.Drawing.Size(760, 550);
            this.candDetailPnl.TabIndex = 25;
            this.candDetailPnl.Visible = false;
            this.candDetailPnl.Paint += new System.Windows.Forms.PaintEventHandler(this.candDetailPnl_Paint);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblVersion.Location = new System.Drawing.Point(708, 526);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(31, 14);
            this.lblVersion.TabIndex = 65;
            this.lblVersion.Text = "v 2.0";
            // 
            // txtSupPwd
            // 
            this.txtSupPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupPwd.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupPwd.Location = new System.Drawing.Point(332, 354);
            this.txtSupPwd.Name = "txtSupPwd";
            this.txtSupPwd.Size = new System.Drawing.Size(150, 26);
            this.txtSupPwd.TabIndex = 29;
            this.txtSupPwd.UseSystemPasswordChar = true;
            // 
            // lblSupPwd
            // 
            this.lblSupPwd.AutoSize = true;
            this.lblSupPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblSupPwd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupPwd.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblSupPwd.Location = new System.Drawing.Point(199, 354);
            this.lblSupPwd.Name = "lblSupPwd";
            this.lblSupPwd.Size = new System.Drawing.Size(85, 30);
            this.lblSupPwd.TabIndex = 64;
            this.lblSupPwd.Text = "SUPERVISOR\r\nPASSWORD";
            // 
            // lblCenterNameL
            // 
            this.lblCenterNameL.AutoSize = true;
            this.lblCenterNameL.BackColor = System.Drawing.Color.White;
            this.lblCenterNameL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterNameL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblCenterNameL.Location = new System.Drawing.Point(199, 322);
            this.lblCenterNameL.Name = "lblCenterNameL";
            this.lblCenterNameL.Size = new System.Drawing.Size(84, 15);
            this.lblCenterNameL.TabIndex = 63;
            this.lblCenterNameL.Text = "VENUE NAME";
            // 
            // lblCenterCodeL
            // 
            this.lblCenterCodeL.AutoSize = true;
            this.lblCenterCodeL.BackColor = System.Drawing.Color.White;
            this.lblCenterCodeL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterCodeL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblCenterCodeL.Location = new System.Drawing.Point(199, 290);
            this.lblCenterCodeL.Name = "lblCenterCodeL";
            this.lblCenterCodeL.Size = new System.Drawing.Size(86, 15);
            this.lblCenterCodeL.TabIndex = 62;
            this.lblCenterCodeL.Text = "VENUE CODE";
            // 
            // lblAtmptNoL
            // 
            this.lblAtmptNoL.AutoSize = true;
            this.lblAtmptNoL.BackColor = System.Drawing.Color.White;
            this.lblAtmptNoL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtmptNoL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblAtmptNoL.Location = new System.Drawing.Point(199, 258);
            this.lblAtmptNoL.Name = "lblAtmptNoL";
            this.lblAtmptNoL.Size = new System.Drawing.Size(83, 15);
            this.lblAtmptNoL.TabIndex = 61;
            this.lblAtmptNoL.Text = "ATTEMPT NO.";
            // 
            // lblExamL
            // 
            this.lblExamL.AutoSize = true;
            this.lblExamL.BackColor = System.Drawing.Color.White;
            this.lblExamL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblExamL.Location = new System.Drawing.Point(199, 226);
            this.lblExamL.Name = "lblExamL";
            this.lblExamL.Size = new System.Drawing.Size(73, 15);
            this.lblExamL.TabIndex = 60;
            this.lblExamL.Text = "TEST NAME";
            // 
            // lblLrnrNameL
            // 
            this.lblLrnrNameL.AutoSize = true;
            this.lblLrnrNameL.BackColor = System.Drawing.Color.White;
            this.lblLrnrNameL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrNameL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblLrnrNameL.Location = new System.Drawing.Point(199, 194);
            this.lblLrnrNameL.Name = "lblLrnrNameL";
            this.lblLrnrNameL.Size = new System.Drawing.Size(110, 15);
            this.lblLrnrNameL.TabIndex = 59;
            this.lblLrnrNameL.Text = "CANDIDATE NAME";
            // 
            // lblLrnrIdL
            // 
            this.lblLrnrIdL.AutoSize = true;
            this.lblLrnrIdL.BackColor = System.Drawing.Color.White;
            this.lblLrnrIdL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrIdL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblLrnrIdL.Location = new System.Drawing.Point(199, 162);
            this.lblLrnrIdL.Name = "lblLrnrIdL";
            this.lblLrnrIdL.Size = new System.Drawing.Size(112, 15);
            this.lblLrnrIdL.TabIndex = 58;
            this.lblLrnrIdL.Text = "CANDIDATE CODE";
            // 
            // lblCenterName
            // 
            this.lblCenterName.BackColor = System.Drawing.Color.Transparent;
            this.lblCenterName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterName.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblCenterName.Location = new System.Drawing.Point(332, 315);
            this.lblCenterName.Name = "lblCenterName";
            this.lblCenterName.Size = new System.Drawing.Size(394, 33);
            this.lblCenterName.TabIndex = 57;
            this.lblCenterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCenterCode
            // 
            this.lblCenterCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCenterCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterCode.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblCenterCode.Location = new System.Drawing.Point(332, 283);
            this.lblCenterCode.Name = "lblCenterCode";
            this.lblCenterCode.Size = new System.Drawing.Size(394, 33);
            this.lblCenterCode.TabIndex = 56;
            this.lblCenterCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAtmptNo
            // 
            this.lblAtmptNo.BackColor = System.Drawing.Color.Transparent;
            this.lblAtmptNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtmptNo.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblAtmptNo.Location = new System.Drawing.Point(332, 251);
            this.lblAtmptNo.Name = "lblAtmptNo";
            this.lblAtmptNo.Size = new System.Drawing.Size(394, 33);
            this.lblAtmptNo.TabIndex = 55;
            this.lblAtmptNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExam
            // 
            this.lblExam.BackColor = System.Drawing.Color.Transparent;
            this.lblExam.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExam.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblExam.Location = new System.Drawing.Point(332, 219);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(394, 33);
            this.lblExam.TabIndex = 54;
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLrnrName
            // 
            this.lblLrnrName.BackColor = System.Drawing.Color.Transparent;
            this.lblLrnrName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrName.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblLrnrName.Location = new System.Drawing.Point(332, 187);
            this.lblLrnrName.Name = "lblLrnrName";
            this.lblLrnrName.Size = new System.Drawing.Size(394, 33);
            this.lblLrnrName.TabIndex = 53;
            this.lblLrnrName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLrnrId
            // 
            this.lblLrnrId.BackColor = System.Drawing.Color.Transparent;
            this.lblLrnrId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrId.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblLrnrId.Location = new System.Drawing.Point(332, 155);
            this.lblLrnrId.Name = "lblLrnrId";
            this.lblLrnrId.Size = new System.Drawing.Size(394, 33);
            this.lblLrnrId.TabIndex = 52;
            this.lblLrnrId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblV
            // 
            this.lblV.AutoSize = true;
            this.lblV.BackColor = System.Drawing.Color.Transparent;
            this.lblV.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV.ForeColor = System.Drawing.Color.White;
            this.lblV.Location = new System.Drawing.Point(107, 30);
            this.lblV.Name = "lblV";
            this.lblV.Size = new System.Drawing.Size(31, 14);
            this.lblV.TabIndex = 50;
            this.lblV.Text = "v 2.0";
            this.lblV.Click += new System.EventHandler(this.lblV_Click);
            // 
            // lblSignature
            // 
            this.lblSignature.AutoSize = true;
            this.lblSignature.BackColor = System.Drawing.Color.Transparent;
            this.lblSignature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignature.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.lblSignature.Location = new System.Drawing.Point(81, 368);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Size = new System.Drawing.Size(82, 16);
            this.lblSignature.TabIndex = 46;
            this.lblSignature.Text = "SIGNATURE";
            // 
            // lblPhoto
            // 
            this.lblPhoto.AutoSize = true;
            this.lblPhoto.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoto.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.lblPhoto.Location = new System.Drawing.Point(91, 302);
            this.lblPhoto.Name = "lblPhoto";
            this.lblPhoto.Size = new System.Drawing.Size(54, 16);
            this.lblPhoto.TabIndex = 45;
            this.lblPhoto.Text = "PHOTO";
            // 
            // lblCandDetails
            // 
            this.lblCandDetails.AutoSize = true;
            this.lblCandDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblCandDetails.Font = new System.Drawing.Font("Arial", 17.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCandDetails.ForeColor = System.Drawing.Color.FromArgb(4, 131, 155);
            this.lblCandDetails.Location = new System.Drawing.Point(64, 82);
            this.lblCandDetails.Name = "lblCandDetails";
            this.lblCandDetails.Size = new System.Drawing.Size(241, 26);
            this.lblCandDetails.TabIndex = 41;
            this.lblCandDetails.Text = "Candidate-Test Details";
            // 
            // candSign
            // 
            this.candSign.BackColor = System.Drawing.Color.Gainsboro;
            this.candSign.Location = new System.Drawing.Point(64, 325);
            this.candSign.Name = "candSign";
            this.candSign.Size = new System.Drawing.Size(108, 32);
            this.candSign.TabIndex = 34;
            this.candSign.TabStop = false;
            this.candSign.Paint += new System.Windows.Forms.PaintEventHandler(this.candPhoto_Paint);
            // 
            // candPhoto
            // 
            this.candPhoto.BackColor = System.Drawing.Color.Transparent;
            this.candPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.candPhoto.Location = new System.Drawing.Point(64, 161);
            this.candPhoto.Margin = new System.Windows.Forms.Padding(0);
            this.candPhoto.Name = "candPhoto";
            this.candPhoto.Size = new System.Drawing.Size(108, 132);
            this.candPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.candPhoto.TabIndex = 33;
            this.candPhoto.TabStop = false;
            this.candPhoto.Paint += new System.Windows.Forms.PaintEventHandler(this.candPhoto_Paint);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.Transparent;
            this.btnNext.Location = new System.Drawing.Point(565, 430);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(161, 44);
            this.btnNext.TabIndex = 26;
            this.btnNext.Text = "NEXT";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::TypeTutor.Properties.Resources.BackgroundImgPnl_BackgroundImage;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(798, 30);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::TypeTutor.Properties.Resources.BackgroundImgPnl_BackgroundImage;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox2.Location = new System.Drawing.Point(0, 618);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(798, 30);
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::TypeTutor.Properties.Resources.lblCloseBrowser_Image;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(771, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // CandExamDetails
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 192, 203);
            this.ClientSize = new System.Drawing.Size(798, 648);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.candDetailPnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CandExamDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CandExamDetails_FormClosing);
            this.Load += new System.EventHandler(this.CandExamDetails_Load);
            this.candDetailPnl.ResumeLayout(false);
            this.candDetailPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.candSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.candPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel candDetailPnl;
        private System.Windows.Forms.Label lblCandDetails;
        private System.Windows.Forms.PictureBox candSign;
        private System.Windows.Forms.PictureBox candPhoto;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblPhoto;
        private System.Windows.Forms.Label lblSignature;
        private System.Windows.Forms.Label lblV;
        private System.Windows.Forms.Label lblSupPwd;
        private System.Windows.Forms.Label lblCenterNameL;
        private System.Windows.Forms.Label lblCenterCodeL;
        private System.Windows.Forms.Label lblAtmptNoL;
        private System.Windows.Forms.Label lblExamL;
        private System.Windows.Forms.Label lblLrnrNameL;
        private System.Windows.Forms.Label lblLrnrIdL;
        private System.Windows.Forms.Label lblCenterName;
        private System.Windows.Forms.Label lblCenterCode;
        private System.Windows.Forms.Label lblAtmptNo;
        private System.Windows.Forms.Label lblExam;
        private System.Windows.Forms.Label lblLrnrName;
        private System.Windows.Forms.Label lblLrnrId;
        private System.Windows.Forms.TextBox txtSupPwd;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnClose;
    }
}
