/*
 * Shows a candidate's exam details before a typing test and can require a supervisor password
 * before going on. The request constructor copies launch parameters into GlobalVar, and Load then
 * calls displayInfo. displayInfo makes two POSTs to the server in GlobalVar.oesAppUrl: the first
 * checks that a practice test exists, and the second returns an XML record that fills the labels,
 * more GlobalVar values, and the photo and signature. Only a full read of that record sets
 * detailsLoaded, which btnNext needs before it asks the server to check the password and opens
 * InstructionPage. The isExit flag decides whether closing this form ends the whole application.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;

namespace TypeTutor
{
    public partial class CandExamDetails : System.Windows.Forms.Form
    {
        #region "Declaration"
        /// <summary>
        /// Holds what CardScaler.Attach returns for this form, its panel and the two docked strips.
        /// Both constructors set it right after InitializeComponent, because the controls must
        /// exist before they can be passed in.
        /// </summary>
        private CardScaler _scaler;
        private BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Filled by ReadXml from the details reply. displayInfo reads only the first row of the
        /// first table.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Holds the most recent instance created through getForm.
        /// </summary>
        public static CandExamDetails candDetails;
        /// <summary>
        /// Counts network failures across retries of displayInfo and appears in the retry prompt.
        /// It is never reset, so the third failure in one run of the form reads "Try : 3".
        /// </summary>
        private int retryToConnect = 0;
        string exception = String.Empty;
        /// <summary>
        /// Stays false until displayInfo has read every required field, and btnNext will not
        /// continue while it is false.
        /// </summary>
        private bool detailsLoaded;
        /// <summary>
        /// Starts true, so closing the form any way other than through btnNext exits the
        /// application. btnNext clears it just before it closes the form.
        /// </summary>
        bool isExit = true;
        /// <summary>
        /// Shared by the two requests in displayInfo, and each assignment replaces the address
        /// before it.
        /// </summary>
        Uri uri;
        Dictionary<string, object> requestParams = new Dictionary<string, object>();
        string url = String.Empty;
        #endregion

        #region "Constructor"

        /// <summary>
        /// Used by getForm. It reads no launch parameters, so the background depends on whatever
        /// GlobalVar.clientid already holds.
        /// </summary>
        public CandExamDetails()
        {
            InitializeComponent();
            _scaler = CardScaler.Attach(this, candDetailPnl, pictureBox1, pictureBox2);
            BackgroundImageHelper.SetBackgroundImage(candDetailPnl, GlobalVar.clientid);
        }

        /// <summary>
        /// Each recognised key overwrites a GlobalVar or ApplicationCloser value. If b, se or dcid
        /// is missing, it is reset to empty or zero. If ceid, OESUrl, openingfrm, AppInfo,
        /// clientid, sessionId or csrfToken is missing, the earlier value stays. Convert.ToInt64
        /// throws on a value that is not a whole number, so a bad ceid, se, dcid or clientid stops
        /// construction before any control exists.
        /// </summary>
        public CandExamDetails(Dictionary<string, object> request)
        {
            GlobalVar.log.Info("Typing Tutor application started.");
            requestParams = request;
            if (requestParams.ContainsKey("ceid"))
            {
                GlobalVar.ceid = Convert.ToInt64(requestParams["ceid"].ToString());
            }
            if (requestParams.ContainsKey("b"))
            {
                GlobalVar.b = requestParams["b"].ToString();
            }
            else
            {
                GlobalVar.b = string.Empty;
            }
            if (requestParams.ContainsKey("se"))
            {
                GlobalVar.se = Convert.ToInt64(requestParams["se"].ToString());
            }
            else
            {
                GlobalVar.se = 0;
            }
            if (requestParams.ContainsKey("dcid"))
            {
                GlobalVar.dcid = Convert.ToInt64(requestParams["dcid"].ToString());
            }
            else
            {
                GlobalVar.dcid = 0;
            }
            if (requestParams.ContainsKey("OESUrl"))
            {
                GlobalVar.oesAppUrl = requestParams["OESUrl"].ToString();
            }
            if (requestParams.ContainsKey("openingfrm"))
            {
                // The cast throws InvalidCastException if the value under openingfrm is not a
                // Form.
                ApplicationCloser.Instance.OpeningForm = (Form)requestParams["openingfrm"];
            }
            if (requestParams.ContainsKey("AppInfo"))
            {
                ApplicationCloser.Instance.AppInfo = requestParams["AppInfo"].ToString();
            }
            if (requestParams.ContainsKey("clientid"))
            {
                GlobalVar.clientid = Convert.ToInt64(requestParams["clientid"].ToString());
            }
            // Besides storing the value, these two blocks build cookies named JSESSIONID and
            // oescxft from the session id and token, and keep them on GlobalVar.
            if (requestParams.ContainsKey("sessionId"))
            {
                GlobalVar.sessionId = requestParams["sessionId"].ToString();
                GlobalVar.authCookie = new Cookie("JSESSIONID", GlobalVar.sessionId);
            }
            if (requestParams.ContainsKey("csrfToken"))
            {
                GlobalVar.csrfToken = requestParams["csrfToken"].ToString();
                GlobalVar.csrfCookie = new Cookie("oescxft", GlobalVar.csrfToken);
            }
            GlobalVar.log.Info("Typing application request with parameters : ceid- " + GlobalVar.ceid + "| b- " + GlobalVar.b + "| se- " + GlobalVar.se + "| dcid- " + GlobalVar.dcid + "| clientid- " + GlobalVar.clientid);
            // Runs after the GlobalVar setup, so SetBackgroundImage below receives the clientid
            // just read from the request.
            InitializeComponent();
            _scaler = CardScaler.Attach(this, candDetailPnl, pictureBox1, pictureBox2);
            BackgroundImageHelper.SetBackgroundImage(candDetailPnl, GlobalVar.clientid);
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Every read builds a new form with the parameterless constructor and stores it in
        /// candDetails, so two reads give two different instances.
        /// </summary>
        public static CandExamDetails getForm
        {
            get
            {
                candDetails = new CandExamDetails();
                return candDetails;
            }
        }

        #endregion

        #region "Events"
        /// <summary>
        /// displayInfo runs on the UI thread, so the form does not respond until both requests and
        /// the image downloads have finished or failed.
        /// </summary>
        private void CandExamDetails_Load(object sender, EventArgs e)
        {
            displayInfo();
        }

        /// <summary>
        /// Puts focus in the password box and shows the version already in GlobalVar.OESVersion.
        /// displayInfo calls this before its requests, so the label first shows the earlier value
        /// until the record replaces it.
        /// </summary>
        private void setUI()
        {
            this.ActiveControl = txtSupPwd;
            lblVersion.Text = "v " + GlobalVar.OESVersion;
        }

        /// <summary>
        /// Reads and shows the candidate record in this order: switch the input language, POST for
        /// the exam type, and, unless the reply is "dummy", POST for the details, fill the labels
        /// and download the images. On a WebException the user can retry, which calls this method
        /// again from inside its own catch. Each outer call's finally then closes its own response
        /// after the inner call returns.
        /// </summary>
        private void displayInfo()
        {
            HttpWebResponse httpResp = null;
            string pic = string.Empty;
            string sign = string.Empty;
            setUI();
            try
            {
                // Picks the first installed input language whose culture name starts with en-US.
                // If none matches, the current language stays.
                foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                {
                    if (lang.Culture.Name.StartsWith("en-US"))
                    {
                        InputLanguage.CurrentInputLanguage = lang;
                        break;
                    }
                }

                // ceid is a number, so it is added to the query string as it is.
                uri = new Uri(GlobalVar.oesAppUrl+ "candidateTypingtest/checkExamType?ceid=" + GlobalVar.ceid);
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(uri);
                httpReq.Method = "POST";
                httpReq.ContentType = "text/xml";
                GlobalVar.setRequestedSessioninCookie(httpReq, uri);
                // GetResponse throws a WebException for error status codes, so those go to the
                // retry handler below rather than to the OK test.
                httpResp = (HttpWebResponse)httpReq.GetResponse();
                if (httpResp.StatusCode == HttpStatusCode.OK)
                {
                    StreamReader examTypeReader = new StreamReader(httpResp.GetResponseStream());
                    String examType = examTypeReader.ReadToEnd();
                    // Closed before the next request reuses httpResp, so its connection is freed.
                    httpResp.Close();
                    // A reply of exactly "dummy" means no practice test has been taken. In that
                    // case detailsLoaded is never set, so Next shows only the administrator error.
                    if (examType == "dummy")
                    {
                        customAlert.lblHeadAlert = "Information";
                        customAlert.lblMsgAlert = "Please attempt atleast one Practice Test to enable Main Exam. ";
                        customAlert.alert = true;
                        customAlert.isClose = true;
                        if (customAlert.getForm.ShowDialog() == DialogResult.Yes)
                        {
                            Application.Exit();
                            ApplicationCloser.Instance.returnToExamClient(this);
                        }
                    }
                    else
                    {
                        uri = new Uri(GlobalVar.oesAppUrl+ "candidateTypingtest/getCandidateDetailsForExam?ceid=" + GlobalVar.ceid);
                        HttpWebRequest httpReq2 = (HttpWebRequest)WebRequest.Create(uri);
                        httpReq2.Method = "POST";
                        httpReq2.ContentType = "text/xml";
                        GlobalVar.setRequestedSessioninCookie(httpReq2, uri);
                        httpResp = (HttpWebResponse)httpReq2.GetResponse();
                        if (httpResp.StatusCode == HttpStatusCode.OK)
                        {
                            StreamReader detailsReader = new StreamReader(httpResp.GetResponseStream());
                            String studResDetail = detailsReader.ReadToEnd();
                            // An empty body skips ReadXml and leaves ds with no tables. The lookup
                            // of Tables[0] then throws, and the general catch runs.
                            if (studResDetail != "")
                            {
                                // DTDs in the reply are ignored and no resolver is set, so no
                                // external resources are fetched while the XML is parsed.
                                XmlTextReader xmlReader = new XmlTextReader(new StringReader(studResDetail));
                                xmlReader.DtdProcessing = DtdProcessing.Ignore;
                                xmlReader.XmlResolver = null;
                                ds.ReadXml(xmlReader);
                            }
                        }
                        // Only the first row of the first table is read. An empty or non-XML reply
                        // makes these lookups throw, and the general catch then leaves
                        // detailsLoaded false.
                        GlobalVar.OESVersion = ds.Tables[0].Rows[0]["oes_version"].ToString();
                        lblVersion.Text = "v " + GlobalVar.OESVersion;
                        lblLrnrId.Text = ds.Tables[0].Rows[0]["cand_code"].ToString();
                        // With UseMnemonic off, an ampersand in text from the server shows as it
                        // is instead of underlining the next letter. The same setting follows each
                        // label filled below.
                        lblLrnrId.UseMnemonic = false;
                        GlobalVar.candCode = lblLrnrId.Text;
                        lblLrnrName.Text = ds.Tables[0].Rows[0]["cand_name"].ToString();
                        lblLrnrName.UseMnemonic = false;
                        GlobalVar.candName = lblLrnrName.Text;
                        lblCenterCode.Text = ds.Tables[0].Rows[0]["center_code"].ToString();
                        lblCenterCode.UseMnemonic = false;
                        lblCenterName.Text = ds.Tables[0].Rows[0]["center_name"].ToString();
                        lblCenterName.UseMnemonic = false;
                        GlobalVar.centerName = lblCenterName.Text;
                        lblExam.Text = ds.Tables[0].Rows[0]["exam_name"].ToString();
                        lblExam.UseMnemonic = false;
                        GlobalVar.examName = lblExam.Text;
                        lblAtmptNo.Text = ds.Tables[0].Rows[0]["attempt_no"].ToString();
                        // Parsed from the label text, so "2" gives 2. An empty or non-numeric
                        // attempt_no throws FormatException, which the general catch handles,
                        // leaving detailsLoaded false.
                        GlobalVar.atmptNo = Convert.ToInt64(lblAtmptNo.Text);
                        // event_id and cand_id must also parse as 64-bit integers, or the general
                        // catch runs.
                        GlobalVar.examEventID = Convert.ToInt64(ds.Tables[0].Rows[0]["event_id"].ToString());
                        GlobalVar.candID = Convert.ToInt64(ds.Tables[0].Rows[0]["cand_id"].ToString());
                        // Only the exact string "true" bypasses the password and hides its row.
                        // Any other value, including "True", keeps it visible, and btnNext then
                        // checks the password.
                        if (ds.Tables[0].Rows[0]["bypass_supervisor_pwd"].ToString() == "true")
                        {
                            lblSupPwd.Visible = false;
                            txtSupPwd.Visible = false;
                        }
                        GlobalVar.hide_result = ds.Tables[0].Rows[0]["hide_result"].ToString();
                        // test_dur must parse as a 32-bit integer, for example "90" gives 90. A
                        // larger or non-numeric value also ends in the general catch.
                        GlobalVar.testDuration = Convert.ToInt32(ds.Tables[0].Rows[0]["test_dur"].ToString());

                        // Failures while fetching the photo or signature are logged and go no
                        // further, so detailsLoaded is still set below even when an image is
                        // missing.
                        try
                        {
                            pic = ds.Tables[0].Rows[0]["cand_photo"].ToString();
                            // ToString on a database null gives an empty string, and the literal
                            // text "null" counts as missing too. Both cases load
                            // defaultCandidate.jpg instead.
                            if (pic != null && pic != string.Empty && pic != "null")
                            {
                                // The stored file name is added to the image folder path as it is,
                                // without escaping.
                                pic = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/" + pic;
                                using (WebResponse wr = WebRequest.Create(pic).GetResponse())
                                using (Stream stream = wr.GetResponseStream())
                                {
                                    candPhoto.BackgroundImage = Image.FromStream(stream);
                                }
                            }
                            else
                            {
                                pic = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/defaultCandidate.jpg";
                                using (WebResponse wr = WebRequest.Create(pic).GetResponse())
                                using (Stream stream = wr.GetResponseStream())
                                {
                                    candPhoto.BackgroundImage = Image.FromStream(stream);
                                }
                            }


                            // Reached only if the photo step worked. A failed photo download skips
                            // this part, so the signature box and caption keep their designer
                            // visibility.
                            sign = ds.Tables[0].Rows[0]["cand_sign"].ToString();
                            // A missing signature hides both the box and its caption. Unlike the
                            // photo, it gets no default image.
                            if (sign != null && sign != string.Empty && sign != "null")
                            {
                                candSign.Visible = true;
                                lblSignature.Visible = true;
                                sign = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/" + sign;
                                using (WebResponse wr = WebRequest.Create(sign).GetResponse())
                                using (Stream stream = wr.GetResponseStream())
                                {
                                    candSign.BackgroundImage = Image.FromStream(stream);
                                    candSign.BackgroundImageLayout = ImageLayout.Stretch;
                                }
                            }
                            else
                            {
                                candSign.Visible = false;
                                lblSignature.Visible = false;
                            }
                        }
                        catch (Exception imageEx)
                        {
                            GlobalVar.log.Error(imageEx);
                        }

                        // This is the only place detailsLoaded becomes true, and btnNext opens the
                        // instructions only when it is true.
                        detailsLoaded = true;
                    }
                }
            }
            catch (WebException webEx)
            {
                GlobalVar.log.Error(webEx);
                retryToConnect = retryToConnect + 1;
                customAlert.lblHeadAlert = "Error";
                // Shows the running count and the exception message. A Yes or any other answer
                // except No retries the request.
                customAlert.lblMsgAlert = "Network related issue. Please check LAN connection (Try : " + retryToConnect + ") " +
                                           "\nError description : " + webEx.Message + " \ndo you want to retry?";
                customAlert.alert = false;
                // If the user declines both retry and exit, the form stays with detailsLoaded
                // unchanged.
                if (customAlert.getForm.ShowDialog() == DialogResult.No)
                {

                    customAlert.lblHeadAlert = "Error";
                    customAlert.lblMsgAlert = "Do you want to exit?";
                    customAlert.alert = false;
                    if (customAlert.getForm.ShowDialog() == DialogResult.Yes)
                    {
                        Application.Exit();                        
                        ApplicationCloser.Instance.returnToExamClient(this);
                    }

                }
                else
                {
                    // A retry calls displayInfo again on the same form. setUI runs again and
                    // retryToConnect keeps counting.
                    displayInfo();
                }
            }
            catch (Exception ex)
            {
                GlobalVar.log.Error(ex);
                // Any non-network failure, such as a missing column or a non-numeric id, leaves
                // detailsLoaded false.
                detailsLoaded = false;
            }
            finally
            {
                httpResp?.Close();
            }
        }

        /// <summary>
        /// Enter also triggers this, because the designer makes btnNext the AcceptButton. The empty
        /// test does not trim, so a password of only spaces gets past it, and the trimmed, empty
        /// string is then sent to the server.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // This runs before the detailsLoaded check and applies only while the password box
            // is visible.
            if (txtSupPwd.Text == "" && txtSupPwd.Visible == true)
            {
                customAlert.lblHeadAlert = "Information";
                customAlert.lblMsgAlert = "Please enter supervisor password.";
                customAlert.alert = true;
                customAlert.getForm.ShowDialog();
                txtSupPwd.Text = "";
                txtSupPwd.Focus();
                return;
            }
            if (detailsLoaded)
            {
                // When the password row is hidden, as it is after a bypass, no server call is
                // made.
                if (txtSupPwd.Visible == true && CheckSupervisorPassword(txtSupPwd.Text.Trim()) == false)
                {
                    customAlert.lblHeadAlert = "Information";
                    customAlert.lblMsgAlert = "Invalid supervisor password. Please try again";
                    customAlert.alert = true;
                    customAlert.getForm.ShowDialog();
                    txtSupPwd.Text = "";
                    txtSupPwd.Focus();
                    return;
                }
                // The next page opens before this form closes. isExit is cleared before Close, so
                // FormClosing does not exit the application.
                new InstructionPage().Show();
                isExit = false;
                this.Close();
            }
            else
            {
                MessageBox.Show("Error was occured, please contact your system administrator.");
            }
        }

        /// <summary>
        /// Closing through the X button, btnClose or Application.Exit all come here while isExit is
        /// still true.
        /// </summary>
        private void CandExamDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isExit)
            {
                // Cleared first: Application.Exit closes this form again, and on runtimes without
                // a guard against that re-entry it would otherwise recurse.
                isExit = false;
                Application.Exit();                
                ApplicationCloser.Instance.returnToExamClient(this);
            }
        }

        /// <summary>
        /// Draws three grey lines at fixed fractions of the panel's client size, so they move with
        /// any resize. At the designer size of 1013 by 677, both horizontal lines run from x 64 to
        /// 950, at y 140 and y 500. The vertical line joins them near x 250. The int casts cut off
        /// any fraction toward zero.
        /// </summary>
        private void candDetailPnl_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.FromArgb(204, 204, 204), 1.0f))
            {
                var w = candDetailPnl.ClientSize.Width;
                var h = candDetailPnl.ClientSize.Height;

                int X(float fx) => (int)(fx * w);
                int Y(float fy) => (int)(fy * h);

                // Horizontal divider 1
                float x0 = 0.06317868f;
                float x1 = 0.9378085f;
                float y1 = 0.20679468f;

                // Horizontal divider 2
                float y2 = 0.73855245f;

                // Vertical divider
                float xv = 0.2467917f;

                e.Graphics.DrawLine(pen, new Point(X(x0), Y(y1)), new Point(X(x1), Y(y1)));
                e.Graphics.DrawLine(pen, new Point(X(x0), Y(y2)), new Point(X(x1), Y(y2)));
                e.Graphics.DrawLine(pen, new Point(X(xv), Y(y1)), new Point(X(xv), Y(y2)));
            }
        }        
        private void candPhoto_Paint(object sender, PaintEventArgs e)
        {
            // This handler is shared by candPhoto and candSign. The border follows the box itself,
            // not the part being repainted; the -1 keeps the right and bottom edges inside it.
            Rectangle box = ((Control)sender).ClientRectangle;
            // Drawn from the control's own bounds, so the border covers a 144 by 162 photo box as
            // pixels 0 to 143 across and 0 to 161 down.
            e.Graphics.DrawRectangle(Pens.DarkGray, box.Left, box.Top, box.Width - 1, box.Height - 1);
            base.OnPaint(e);
        }

        private void lblV_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation first. Any answer other than Yes leaves the form open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            customAlert.lblHeadAlert = "Information";
            customAlert.lblMsgAlert = "Do you want to close this application?";
            customAlert.alert = false;
            if (customAlert.getForm.ShowDialog() == DialogResult.Yes)
            {
                Application.Exit();                
                ApplicationCloser.Instance.returnToExamClient(this);
            }
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // Changes the close button's ForeColor while the pointer is over it. MouseLeave puts
            // back the designer's black.
            btnClose.ForeColor = Color.Red;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.ForeColor = Color.Black;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Returns true only when the reply has status OK and its body is exactly "MATCHED". Any
        /// exception shows a general alert and returns false, so btnNext treats a network failure
        /// the same as a wrong password. The password goes through Uri.EscapeDataString, so "a
        /// b&amp;c" becomes "a%20b%26c", and null becomes an empty string.
        /// </summary>
        private static bool CheckSupervisorPassword(string supwd)
        {
            HttpWebResponse httpResp = null;
            Stream respStrm = null;
            StreamReader respReader = null;
            bool status = false;
            try
            {
                Uri uri = new Uri(GlobalVar.oesAppUrl+ "candidateTypingtest/checkSupervisorPassword?ceid=" + GlobalVar.ceid + "&supwd=" + Uri.EscapeDataString(supwd ?? string.Empty));
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(uri);
                httpReq.Method = "POST";
                httpReq.ContentType = "text/xml";
                GlobalVar.setRequestedSessioninCookie(httpReq, uri);
                httpResp = (HttpWebResponse)httpReq.GetResponse();
                if (httpResp.StatusCode == HttpStatusCode.OK)
                {
                    respStrm = httpResp.GetResponseStream();
                    respReader = new StreamReader(respStrm);
                    String resp = respReader.ReadToEnd();
                    if (resp == "MATCHED")
                    {
                        status = true;
                    }
                    else
                    {
                        status = false;
                    }
                }
            }
            catch (Exception)
            {
                customAlert.lblHeadAlert = "Information";
                customAlert.lblMsgAlert = "Some error occured.";
                customAlert.alert = true;
                customAlert.getForm.ShowDialog();
            }
            finally
            {
                // Disposes in the reverse order of creation. A reference stays null if the try
                // failed before it was set, and that one is skipped.
                respReader?.Dispose();
                respStrm?.Dispose();
                httpResp?.Dispose();
            }
            return status;
        }
        #endregion

    }
}
