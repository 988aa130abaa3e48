/*
 * Shows the candidate and test details screen that must be passed before a typing test starts. The
 * request constructor copies launch values into shared GlobalVar state, then builds the UI. On
 * Load, displayInfo centres the panel, switches to a US keyboard layout and asks the server for
 * the exam type. Unless the reply is "2", it loads the candidate row as XML into ds and fills the
 * labels, GlobalVar fields and images. btnNext_Click needs detailsLoaded, plus a server password
 * match whenever the password box is shown, before it opens InstructionPage; isExit decides
 * whether closing the form also ends the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace TypeTutor
{
    public partial class CandExamDetails : Form
    {
        /// <summary>
        /// Holds the most recent instance built by getForm; each read of that property replaces it.
        /// </summary>
        public static CandExamDetails candDetails;

        private BackgroundWorker bw = new BackgroundWorker();

        /// <summary>
        /// Receives the server's XML reply; only row 0 of table 0 is ever read.
        /// </summary>
        private DataSet ds = new DataSet();
        private string exception = string.Empty;
        /// <summary>
        /// Becomes true only after every required field of the row has been read and converted;
        /// btnNext_Click will not go on while it is false.
        /// </summary>
        private bool detailsLoaded;

        /// <summary>
        /// Starts true so that any close ends the application; btnNext_Click clears it just before
        /// Close, so moving on to the instruction page keeps the process running.
        /// </summary>
        private bool isExit = true;
        private Dictionary<string, object> requestParams = new Dictionary<string, object>();
        /// <summary>
        /// Counts network failures for the retry prompt; it is never reset, so the try number shown
        /// keeps rising with each retry.
        /// </summary>
        private int retryToConnect;

        private Uri uri;
        private string url = string.Empty;

        /// <summary>
        /// Only builds the UI and leaves GlobalVar as it is, so it relies on values that are
        /// already set there.
        /// </summary>
        public CandExamDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A missing key leaves ceid, OESUrl, clientid and sessionId at whatever GlobalVar already
        /// held, while b, se and dcid fall back to an empty string or 0. Convert.ToInt64 throws if
        /// a key is present but its value is not numeric.
        /// </summary>
        public CandExamDetails(Dictionary<string, object> request)
        {
            GlobalVar.log.Info("Typing Tutor application started.");

            requestParams = request;

            if (requestParams.ContainsKey("ceid"))
                GlobalVar.ceid = Convert.ToInt64(requestParams["ceid"].ToString());

            if (requestParams.ContainsKey("b")) GlobalVar.b = requestParams["b"].ToString();
            else GlobalVar.b = string.Empty;

            if (requestParams.ContainsKey("se")) GlobalVar.se = Convert.ToInt64(requestParams["se"].ToString());
            else GlobalVar.se = 0;

            if (requestParams.ContainsKey("dcid")) GlobalVar.dcid = Convert.ToInt64(requestParams["dcid"].ToString());
            else GlobalVar.dcid = 0;


            if (requestParams.ContainsKey("OESUrl"))
                GlobalVar.oesAppUrl = requestParams["OESUrl"].ToString();

            if (requestParams.ContainsKey("openingfrm"))
                ApplicationCloser.Instance.OpeningForm = (Form) requestParams["openingfrm"];

            if (requestParams.ContainsKey("AppInfo"))
                ApplicationCloser.Instance.AppInfo = requestParams["AppInfo"].ToString();

            if (requestParams.ContainsKey("clientid"))
                GlobalVar.clientid = Convert.ToInt64(requestParams["clientid"].ToString());

            if (requestParams.ContainsKey("sessionId"))
            {
                GlobalVar.sessionId = requestParams["sessionId"].ToString();
                // The session id is kept both as raw text and as a cookie named JSESSIONID in
                // GlobalVar.
                GlobalVar.authCookie = new Cookie("JSESSIONID", GlobalVar.sessionId);
            }

            GlobalVar.log.Info("Typing application request with parameters : ceid- " + GlobalVar.ceid + "| b- " +
                               GlobalVar.b + "| se- " + GlobalVar.se + "| dcid- " + GlobalVar.dcid + "| clientid- " +
                               GlobalVar.clientid);
            // Runs last because the designer code chooses candDetailPnl's background image from
            // GlobalVar.clientid, which the lines above may have just set. A clientid with no
            // matching branch leaves the panel without a background.
            InitializeComponent();
        }

        /// <summary>
        /// Each read builds a new form with the parameterless constructor, which skips the
        /// parameter copying.
        /// </summary>
        public static CandExamDetails getForm
        {
            get
            {
                candDetails = new CandExamDetails();
                return candDetails;
            }
        }

        private void CandExamDetails_Load(object sender, EventArgs e)
        {
            displayInfo();
        }

        /// <summary>
        /// Centres the panel in the client area: with the designer's 798 by 648 client size and a
        /// 760 by 550 panel, Left = 19 and Top = 49. The panel is hidden in the designer and
        /// appears only here.
        /// </summary>
        private void setUI()
        {
            ActiveControl = txtSupPwd;
            candDetailPnl.Left = (ClientSize.Width - candDetailPnl.Width)/2;
            candDetailPnl.Top = (ClientSize.Height - candDetailPnl.Height)/2;
            lblVersion.Text = "v " + GlobalVar.OESVersion;
            candDetailPnl.Visible = true;
        }

        /// <summary>
        /// Runs synchronously on the UI thread. Two POST requests go out in order, exam type and
        /// then details. A network failure offers a retry, which calls this method again. Any other
        /// failure is only logged and leaves detailsLoaded false.
        /// </summary>
        private void displayInfo()
        {
            HttpWebResponse response = null;
            string photoPath = string.Empty;
            string signPath = string.Empty;
            setUI();
            try
            {
                // Picks the first installed layout whose name is "US"; if there is none, the
                // current layout stays.
                foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                {
                    if (lang.LayoutName == "US")
                    {
                        InputLanguage.CurrentInputLanguage = lang;
                        break;
                    }
                }


                // This first reply decides whether the details are loaded at all.
                uri = new Uri(GlobalVar.oesAppUrl + "candidateTypingtest/checkExamType?ceid=" + GlobalVar.ceid);
                var oRequest = (HttpWebRequest) WebRequest.Create(uri);
                oRequest.Method = "POST";
                oRequest.ContentType = "text/xml";
                GlobalVar.setRequestedSessioninCookie(oRequest, uri);
                response = (HttpWebResponse) oRequest.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var examType =
                        new StreamReader(
                            response.GetResponseStream()).ReadToEnd();
                    response.Close();
                    // On this branch detailsLoaded stays false, so if the user does not answer
                    // Yes, Next only reports an error.
                    if (examType == "2")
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
                        uri = new Uri(GlobalVar.oesAppUrl + "candidateTypingtest/getCandidateDetailsForExam?ceid=" +
                                      GlobalVar.ceid);
                        var oRequest2 = (HttpWebRequest) WebRequest.Create(uri);
                        oRequest2.Method = "POST";
                        oRequest2.ContentType = "text/xml";
                        GlobalVar.setRequestedSessioninCookie(oRequest2, uri);
                        response = (HttpWebResponse) oRequest2.GetResponse();
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            var oXML =
                                new StreamReader(
                                    response.GetResponseStream()).ReadToEnd();

                            // An empty body skips parsing; if ds has no table yet, the
                            // ds.Tables[0] read below throws and ends in the general catch.
                            if (oXML != "")
                            {
                                var sr = new StringReader(oXML);
                                var xmlFromResponse = new XmlTextReader(sr);
                                // The reader refuses DTDs and has no resolver, so the reply cannot
                                // pull in external entities.
                                xmlFromResponse.DtdProcessing = DtdProcessing.Prohibit;
                                xmlFromResponse.XmlResolver = null;
                                ds.ReadXml(xmlFromResponse);
                            }
                        }

                        // A column missing from the reply throws at its read and ends in the
                        // general catch, leaving detailsLoaded false.
                        GlobalVar.OESVersion = ds.Tables[0].Rows[0]["oes_version"].ToString();
                        lblVersion.Text = "v " + GlobalVar.OESVersion;

                        lblLrnrId.Text = ds.Tables[0].Rows[0]["cand_code"].ToString();
                        // With UseMnemonic off, an ampersand in server text is shown as it is
                        // instead of marking an access key.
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
                        // attempt_no, event_id, cand_id and test_dur must be numeric text;
                        // otherwise Convert throws and the general catch leaves detailsLoaded
                        // false.
                        GlobalVar.atmptNo = Convert.ToInt64(lblAtmptNo.Text);

                        GlobalVar.examEventID =
                            Convert.ToInt64(ds.Tables[0].Rows[0]["event_id"].ToString());

                        GlobalVar.candID =
                            Convert.ToInt64(ds.Tables[0].Rows[0]["cand_id"].ToString());

                        // Only the exact lowercase text "true" hides the password controls;
                        // btnNext_Click then skips the password check because it tests Visible.
                        if (ds.Tables[0].Rows[0]["bypass_supervisor_pwd"].ToString() == "true")
                        {
                            lblSupPwd.Visible = false;
                            txtSupPwd.Visible = false;
                        }

                        GlobalVar.hide_result = ds.Tables[0].Rows[0]["hide_result"].ToString();
                        GlobalVar.testDuration = Convert.ToInt32(ds.Tables[0].Rows[0]["test_dur"].ToString());

                        // Image loading has its own catch, so a failed download is only logged and
                        // detailsLoaded is still set. A failure during the photo step also skips
                        // the signature step.
                        try
                        {
                            photoPath = ds.Tables[0].Rows[0]["cand_photo"].ToString();
                            // An empty value or the literal text "null" counts as no photo, and
                            // the server's default image is fetched. Otherwise a value such as
                            // p.jpg becomes oesAppUrl + "resources/WebFiles/UserImages/p.jpg".
                            if (photoPath != null && photoPath != string.Empty && photoPath != "null")
                            {
                                photoPath = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/" + photoPath;

                                var webRequest = WebRequest.Create(photoPath);
                                using (var webResponse = webRequest.GetResponse())
                                using (var stream = webResponse.GetResponseStream())
                                {
                                    candPhoto.BackgroundImage = Image.FromStream(stream);
                                }
                            }
                            else
                            {
                                photoPath = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/defaultCandidate.jpg";

                                var webRequest = WebRequest.Create(photoPath);
                                using (var webResponse = webRequest.GetResponse())
                                using (var stream = webResponse.GetResponseStream())
                                {
                                    candPhoto.BackgroundImage = Image.FromStream(stream);
                                }
                            }

                            signPath = ds.Tables[0].Rows[0]["cand_sign"].ToString();
                            // With no signature file, the box and its caption are hidden; unlike
                            // the photo, no default image is fetched.
                            if (signPath != null && signPath != string.Empty && signPath != "null")
                            {
                                candSign.Visible = true;
                                lblSignature.Visible = true;
                                signPath = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/" + signPath;

                                var webRequest = WebRequest.Create(signPath);
                                using (var webResponse = webRequest.GetResponse())
                                using (var stream = webResponse.GetResponseStream())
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
                        detailsLoaded = true;
                    }
                }
            }
            catch (WebException exWeb)
            {
                GlobalVar.log.Error(exWeb);
                retryToConnect++;

                customAlert.lblHeadAlert = "Error";
                customAlert.lblMsgAlert = "Network related issue. Please check LAN connection" + " (Try : " + retryToConnect + ") " + "\n" + "Error description : " + exWeb.Message +
                                          " \n" + "do you want to retry?";
                customAlert.alert = false;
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
                    displayInfo();
                }
            }
            catch (Exception exc)
            {
                GlobalVar.log.Error(exc);
                detailsLoaded = false;
            }
            finally
            {
                // Closes the response even when an exception cut the normal path short before its
                // explicit Close.
                response?.Close();
            }
        }

        /// <summary>
        /// Checks run in order: an empty visible password, then detailsLoaded, then the server
        /// match. A password made only of spaces passes the first check and is trimmed to empty
        /// before it is sent.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (txtSupPwd.Text == "" && txtSupPwd.Visible)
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
                if (!txtSupPwd.Visible || CheckSupervisorPassword(txtSupPwd.Text.Trim()))
                {
                    // The next page is shown first, and isExit is cleared before Close, so
                    // FormClosing does not end the application.
                    var instructionPage = new InstructionPage();
                    instructionPage.Show();
                    isExit = false;
                    Close();
                }
                else
                {
                    customAlert.lblHeadAlert = "Information";
                    customAlert.lblMsgAlert = "Invalid supervisor password. Please try again";
                    customAlert.alert = true;
                    customAlert.getForm.ShowDialog();
                    txtSupPwd.Text = "";
                    txtSupPwd.Focus();
                }
            }
            else
            {
                MessageBox.Show("Error was occured, please contact your system administrator.");
            }
        }

        /// <summary>
        /// Any close except the move to InstructionPage exits the application and hands control
        /// back through ApplicationCloser.
        /// </summary>
        private void CandExamDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isExit)
            {
                Application.Exit();
                ApplicationCloser.Instance.returnToExamClient(this);
            }
        }

        /// <summary>
        /// Draws rules at fixed panel coordinates across x 64 to 700 at y 140 and y 400, plus a
        /// divider at x 185 that separates the photo column from the detail rows.
        /// </summary>
        private void candDetailPnl_Paint(object sender, PaintEventArgs e)
        {
            using (var blackPen = new Pen(Color.FromArgb(204, 204, 204), 1))
            {
                e.Graphics.DrawLine(blackPen, new Point(64, 140), new Point(700, 140));
                e.Graphics.DrawLine(blackPen, new Point(64, 400), new Point(700, 400));

                e.Graphics.DrawLine(blackPen, new Point(185, 140), new Point(185, 400));
            }
        }

        /// <summary>
        /// Shared by candPhoto and candSign. Width − 1 and Height − 1 are needed because
        /// DrawRectangle covers one pixel past its size; without them, the right and bottom edges
        /// would fall outside the client area.
        /// </summary>
        private void candPhoto_Paint(object sender, PaintEventArgs e)
        {
            var box = ((Control) sender).ClientRectangle;
            e.Graphics.DrawRectangle(Pens.DarkGray, box.Left, box.Top, box.Width - 1, box.Height - 1);
            base.OnPaint(e);
        }

        private void lblV_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes only after a Yes answer; any other answer leaves the form as it was.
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
            // Red while the pointer is over the button; MouseLeave restores black.
            btnClose.ForeColor = Color.Red;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.ForeColor = Color.Black;
        }

        // The server checks the password: true only for an OK reply of exactly "MATCHED".
        private static bool CheckSupervisorPassword(string supwd)
        {
            try
            {
                // EscapeDataString stops characters such as & or # in the password from breaking
                // the query: "a&b" is sent as "a%26b".
                var checkUri = new Uri(GlobalVar.oesAppUrl + "candidateTypingtest/checkSupervisorPassword?ceid=" +
                                       GlobalVar.ceid + "&supwd=" + Uri.EscapeDataString(supwd));
                var oRequest = (HttpWebRequest) WebRequest.Create(checkUri);
                oRequest.Method = "POST";
                oRequest.ContentType = "text/xml";
                GlobalVar.setRequestedSessioninCookie(oRequest, checkUri);
                using (var response = (HttpWebResponse) oRequest.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    // The body is compared exactly, so a trailing newline or a different letter
                    // case counts as no match.
                    return response.StatusCode == HttpStatusCode.OK && reader.ReadToEnd() == "MATCHED";
                }
            }
            catch (Exception)
            {
                // Any failure, including a timeout, counts as no match; btnNext_Click then also
                // shows its invalid-password alert, so the user sees two messages.
                customAlert.lblHeadAlert = "Information";
                customAlert.lblMsgAlert = "Some error occured.";
                customAlert.alert = true;
                customAlert.getForm.ShowDialog();
                return false;
            }
        }
    }
}
