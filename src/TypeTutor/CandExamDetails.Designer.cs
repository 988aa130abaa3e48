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

        #region Windows Form Designer generated code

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
            this.btnNext = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.candSign = new System.Windows.Forms.PictureBox();
            this.candPhoto = new System.Windows.Forms.PictureBox();
            this.candDetailPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.candSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.candPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // candDetailPnl
            // 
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
            this.candDetailPnl.Location = new System.Drawing.Point(16, 39);
            this.candDetailPnl.Margin = new System.Windows.Forms.Padding(4);
            this.candDetailPnl.Name = "candDetailPnl";
            this.candDetailPnl.Size = new System.Drawing.Size(1013, 677);
            this.candDetailPnl.TabIndex = 25;
            this.candDetailPnl.Visible = false;
            this.candDetailPnl.Paint += new System.Windows.Forms.PaintEventHandler(this.candDetailPnl_Paint);
            // 
            // lblVersion
            // 
            this.lblVersion.Visible = false;
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Location = new System.Drawing.Point(170, 50);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(41, 16);
            this.lblVersion.TabIndex = 65;
            this.lblVersion.Text = "v 2.0";
            // 
            // txtSupPwd
            // 
            this.txtSupPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupPwd.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupPwd.Location = new System.Drawing.Point(443, 436);
            this.txtSupPwd.Margin = new System.Windows.Forms.Padding(4);
            this.txtSupPwd.Name = "txtSupPwd";
            this.txtSupPwd.Size = new System.Drawing.Size(199, 30);
            this.txtSupPwd.TabIndex = 29;
            this.txtSupPwd.UseSystemPasswordChar = true;
            // 
            // lblSupPwd
            // 
            this.lblSupPwd.AutoSize = true;
            this.lblSupPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblSupPwd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupPwd.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblSupPwd.Location = new System.Drawing.Point(265, 436);
            this.lblSupPwd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupPwd.Name = "lblSupPwd";
            this.lblSupPwd.Size = new System.Drawing.Size(104, 34);
            this.lblSupPwd.TabIndex = 64;
            this.lblSupPwd.Text = "SUPERVISOR\r\nPASSWORD";
            // 
            // lblCenterNameL
            // 
            this.lblCenterNameL.AutoSize = true;
            this.lblCenterNameL.BackColor = System.Drawing.Color.White;
            this.lblCenterNameL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterNameL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblCenterNameL.Location = new System.Drawing.Point(265, 396);
            this.lblCenterNameL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCenterNameL.Name = "lblCenterNameL";
            this.lblCenterNameL.Size = new System.Drawing.Size(101, 17);
            this.lblCenterNameL.TabIndex = 63;
            this.lblCenterNameL.Text = "VENUE NAME";
            // 
            // lblCenterCodeL
            // 
            this.lblCenterCodeL.AutoSize = true;
            this.lblCenterCodeL.BackColor = System.Drawing.Color.White;
            this.lblCenterCodeL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterCodeL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblCenterCodeL.Location = new System.Drawing.Point(265, 357);
            this.lblCenterCodeL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCenterCodeL.Name = "lblCenterCodeL";
            this.lblCenterCodeL.Size = new System.Drawing.Size(105, 17);
            this.lblCenterCodeL.TabIndex = 62;
            this.lblCenterCodeL.Text = "VENUE CODE";
            // 
            // lblAtmptNoL
            // 
            this.lblAtmptNoL.AutoSize = true;
            this.lblAtmptNoL.BackColor = System.Drawing.Color.White;
            this.lblAtmptNoL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtmptNoL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblAtmptNoL.Location = new System.Drawing.Point(265, 318);
            this.lblAtmptNoL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAtmptNoL.Name = "lblAtmptNoL";
            this.lblAtmptNoL.Size = new System.Drawing.Size(104, 17);
            this.lblAtmptNoL.TabIndex = 61;
            this.lblAtmptNoL.Text = "ATTEMPT NO.";
            // 
            // lblExamL
            // 
            this.lblExamL.AutoSize = true;
            this.lblExamL.BackColor = System.Drawing.Color.White;
            this.lblExamL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblExamL.Location = new System.Drawing.Point(265, 278);
            this.lblExamL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExamL.Name = "lblExamL";
            this.lblExamL.Size = new System.Drawing.Size(90, 17);
            this.lblExamL.TabIndex = 60;
            this.lblExamL.Text = "TEST NAME";
            // 
            // lblLrnrNameL
            // 
            this.lblLrnrNameL.AutoSize = true;
            this.lblLrnrNameL.BackColor = System.Drawing.Color.White;
            this.lblLrnrNameL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrNameL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblLrnrNameL.Location = new System.Drawing.Point(265, 239);
            this.lblLrnrNameL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrnrNameL.Name = "lblLrnrNameL";
            this.lblLrnrNameL.Size = new System.Drawing.Size(134, 17);
            this.lblLrnrNameL.TabIndex = 59;
            this.lblLrnrNameL.Text = "CANDIDATE NAME";
            // 
            // lblLrnrIdL
            // 
            this.lblLrnrIdL.AutoSize = true;
            this.lblLrnrIdL.BackColor = System.Drawing.Color.White;
            this.lblLrnrIdL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrIdL.ForeColor = System.Drawing.Color.FromArgb(22, 57, 124);
            this.lblLrnrIdL.Location = new System.Drawing.Point(265, 199);
            this.lblLrnrIdL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrnrIdL.Name = "lblLrnrIdL";
            this.lblLrnrIdL.Size = new System.Drawing.Size(138, 17);
            this.lblLrnrIdL.TabIndex = 58;
            this.lblLrnrIdL.Text = "CANDIDATE CODE";
            // 
            // lblCenterName
            // 
            this.lblCenterName.BackColor = System.Drawing.Color.Transparent;
            this.lblCenterName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterName.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblCenterName.Location = new System.Drawing.Point(439, 384);
            this.lblCenterName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCenterName.Name = "lblCenterName";
            this.lblCenterName.Size = new System.Drawing.Size(525, 41);
            this.lblCenterName.TabIndex = 57;
            this.lblCenterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCenterCode
            // 
            this.lblCenterCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCenterCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenterCode.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblCenterCode.Location = new System.Drawing.Point(439, 345);
            this.lblCenterCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCenterCode.Name = "lblCenterCode";
            this.lblCenterCode.Size = new System.Drawing.Size(525, 41);
            this.lblCenterCode.TabIndex = 56;
            this.lblCenterCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAtmptNo
            // 
            this.lblAtmptNo.BackColor = System.Drawing.Color.Transparent;
            this.lblAtmptNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtmptNo.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblAtmptNo.Location = new System.Drawing.Point(439, 306);
            this.lblAtmptNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAtmptNo.Name = "lblAtmptNo";
            this.lblAtmptNo.Size = new System.Drawing.Size(525, 41);
            this.lblAtmptNo.TabIndex = 55;
            this.lblAtmptNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExam
            // 
            this.lblExam.BackColor = System.Drawing.Color.Transparent;
            this.lblExam.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExam.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblExam.Location = new System.Drawing.Point(439, 266);
            this.lblExam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(525, 41);
            this.lblExam.TabIndex = 54;
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLrnrName
            // 
            this.lblLrnrName.BackColor = System.Drawing.Color.Transparent;
            this.lblLrnrName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrName.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblLrnrName.Location = new System.Drawing.Point(439, 227);
            this.lblLrnrName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrnrName.Name = "lblLrnrName";
            this.lblLrnrName.Size = new System.Drawing.Size(525, 41);
            this.lblLrnrName.TabIndex = 53;
            this.lblLrnrName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLrnrId
            // 
            this.lblLrnrId.BackColor = System.Drawing.Color.Transparent;
            this.lblLrnrId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrnrId.ForeColor = System.Drawing.Color.FromArgb(57, 57, 57);
            this.lblLrnrId.Location = new System.Drawing.Point(439, 187);
            this.lblLrnrId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrnrId.Name = "lblLrnrId";
            this.lblLrnrId.Size = new System.Drawing.Size(525, 41);
            this.lblLrnrId.TabIndex = 52;
            this.lblLrnrId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblV
            // 
            this.lblV.AutoSize = true;
            this.lblV.BackColor = System.Drawing.Color.Transparent;
            this.lblV.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV.ForeColor = System.Drawing.Color.White;
            this.lblV.Location = new System.Drawing.Point(148, 35);
            this.lblV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblV.Name = "lblV";
            this.lblV.Size = new System.Drawing.Size(41, 16);
            this.lblV.TabIndex = 50;
            this.lblV.Text = "v 2.0";
            this.lblV.Visible = false;
            this.lblV.Click += new System.EventHandler(this.lblV_Click);
            // 
            // lblSignature
            // 
            this.lblSignature.AutoSize = true;
            this.lblSignature.BackColor = System.Drawing.Color.Transparent;
            this.lblSignature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignature.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.lblSignature.Location = new System.Drawing.Point(108, 453);
            this.lblSignature.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Size = new System.Drawing.Size(104, 19);
            this.lblSignature.TabIndex = 46;
            this.lblSignature.Text = "SIGNATURE";
            // 
            // lblPhoto
            // 
            this.lblPhoto.AutoSize = true;
            this.lblPhoto.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoto.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.lblPhoto.Location = new System.Drawing.Point(121, 372);
            this.lblPhoto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhoto.Name = "lblPhoto";
            this.lblPhoto.Size = new System.Drawing.Size(68, 19);
            this.lblPhoto.TabIndex = 45;
            this.lblPhoto.Text = "PHOTO";
            // 
            // lblCandDetails
            // 
            this.lblCandDetails.AutoSize = true;
            this.lblCandDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblCandDetails.Font = new System.Drawing.Font("Arial", 17.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCandDetails.ForeColor = System.Drawing.Color.FromArgb(4, 131, 155);
            this.lblCandDetails.Location = new System.Drawing.Point(85, 101);
            this.lblCandDetails.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCandDetails.Name = "lblCandDetails";
            this.lblCandDetails.Size = new System.Drawing.Size(310, 33);
            this.lblCandDetails.TabIndex = 41;
            this.lblCandDetails.Text = "Candidate-Test Details";
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.Transparent;
            this.btnNext.Location = new System.Drawing.Point(753, 522);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(215, 54);
            this.btnNext.TabIndex = 26;
            this.btnNext.Text = "NEXT";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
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
            this.btnClose.Location = new System.Drawing.Point(1035, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(27, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::TypeTutor.Properties.Resources.BackgroundImgPnl_BackgroundImage;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox2.Location = new System.Drawing.Point(0, 761);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1064, 37);
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::TypeTutor.Properties.Resources.BackgroundImgPnl_BackgroundImage;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1064, 37);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // candSign
            // 
            this.candSign.BackColor = System.Drawing.Color.Gainsboro;
            this.candSign.Location = new System.Drawing.Point(85, 400);
            this.candSign.Margin = new System.Windows.Forms.Padding(4);
            this.candSign.Name = "candSign";
            this.candSign.Size = new System.Drawing.Size(144, 39);
            this.candSign.TabIndex = 34;
            this.candSign.TabStop = false;
            this.candSign.Paint += new System.Windows.Forms.PaintEventHandler(this.candPhoto_Paint);
            // 
            // candPhoto
            // 
            this.candPhoto.BackColor = System.Drawing.Color.Transparent;
            this.candPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.candPhoto.Location = new System.Drawing.Point(85, 198);
            this.candPhoto.Margin = new System.Windows.Forms.Padding(0);
            this.candPhoto.Name = "candPhoto";
            this.candPhoto.Size = new System.Drawing.Size(144, 162);
            this.candPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.candPhoto.TabIndex = 33;
            this.candPhoto.TabStop = false;
            this.candPhoto.Paint += new System.Windows.Forms.PaintEventHandler(this.candPhoto_Paint);
            // 
            // CandExamDetails
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 192, 203);
            this.ClientSize = new System.Drawing.Size(1064, 798);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.candDetailPnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CandExamDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CandExamDetails_FormClosing);
            this.Load += new System.EventHandler(this.CandExamDetails_Load);
            this.candDetailPnl.ResumeLayout(false);
            this.candDetailPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.candSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.candPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
