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
        public static CandExamDetails candDetails;

        private BackgroundWorker bw = new BackgroundWorker();

        private DataSet ds = new DataSet();
        private string exception = string.Empty;
        private bool flag;

        private bool isExit = true;
        private Dictionary<string, object> qParamtrs = new Dictionary<string, object>();
        private int retryToConnect;

        private Uri uri;
        private string url = string.Empty;

        public CandExamDetails()
        {
            InitializeComponent();
        }

        public CandExamDetails(Dictionary<string, object> obj)
        {
            GlobalVar.log.Info("Typing Tutor application started.");

            qParamtrs = obj;

            if (qParamtrs.ContainsKey("ceid"))
                GlobalVar.ceid = Convert.ToInt64(qParamtrs["ceid"].ToString());

            if (qParamtrs.ContainsKey("b")) GlobalVar.b = qParamtrs["b"].ToString();
            else GlobalVar.b = string.Empty;

            if (qParamtrs.ContainsKey("se")) GlobalVar.se = Convert.ToInt64(qParamtrs["se"].ToString());
            else GlobalVar.se = 0;

            if (qParamtrs.ContainsKey("dcid")) GlobalVar.dcid = Convert.ToInt64(qParamtrs["dcid"].ToString());
            else GlobalVar.dcid = 0;


            if (qParamtrs.ContainsKey("OESUrl"))
                GlobalVar.oesAppUrl = qParamtrs["OESUrl"].ToString();

            if (qParamtrs.ContainsKey("openingfrm"))
                ApplicationCloser.Instance.OpeningForm = (Form) qParamtrs["openingfrm"];

            if (qParamtrs.ContainsKey("AppInfo"))
                ApplicationCloser.Instance.AppInfo = qParamtrs["AppInfo"].ToString();

            if (qParamtrs.ContainsKey("clientid"))
                GlobalVar.clientid = Convert.ToInt64(qParamtrs["clientid"].ToString());

            if (qParamtrs.ContainsKey("sessionId"))
            {
                GlobalVar.sessionId = qParamtrs["sessionId"].ToString();
                GlobalVar.authCookie = new Cookie("JSESSIONID", GlobalVar.sessionId);
            }

            GlobalVar.log.Info("Typing application request with parameters : ceid- " + GlobalVar.ceid + "| b- " +
                               GlobalVar.b + "| se- " + GlobalVar.se + "| dcid- " + GlobalVar.dcid + "| clientid- " +
                               GlobalVar.clientid);
            InitializeComponent();
        }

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

        private void setUI()
        {
            ActiveControl = txtSupPwd;
            candDetailPnl.Left = (ClientSize.Width - candDetailPnl.Width)/2;
            candDetailPnl.Top = (ClientSize.Height - candDetailPnl.Height)/2;
            lblVersion.Text = "v " + GlobalVar.OESVersion;
            candDetailPnl.Visible = true;
        }

        private void displayInfo()
        {
            HttpWebResponse response = null;
            string filepath1 = string.Empty;
            string filepath = string.Empty;
            setUI();
            try
            {
                foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                {
                    if (lang.LayoutName == "US")
                    {
                        InputLanguage.CurrentInputLanguage = lang;
                        break;
                    }
                }


                uri = new Uri(GlobalVar.oesAppUrl + "candidateTypingtest/checkExamType?ceid=" + GlobalVar.ceid);
                var oRequest = (HttpWebRequest) WebRequest.Create(uri);
                oRequest.Method = "POST";
                oRequest.ContentType = "text/xml";
                GlobalVar.setRequestedSessioninCookie(oRequest, uri);
                response = (HttpWebResponse) oRequest.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var readStream =
                        new StreamReader(
                            response.GetResponseStream()).ReadToEnd();
                    response.Close();
                    if (readStream == "2")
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

                            if (oXML != "")
                            {
                                var sr = new StringReader(oXML);
                                var xmlFromResponse = new XmlTextReader(sr);
                                xmlFromResponse.DtdProcessing = DtdProcessing.Prohibit;
                                xmlFromResponse.XmlResolver = null;
                                ds.ReadXml(xmlFromResponse);
                            }
                        }

                        GlobalVar.OESVersion = ds.Tables[0].Rows[0]["oes_version"].ToString();
                        lblVersion.Text = "v " + GlobalVar.OESVersion;

                        lblLrnrId.Text = ds.Tables[0].Rows[0]["cand_code"].ToString();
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
                        GlobalVar.atmptNo = Convert.ToInt64(lblAtmptNo.Text);

                        GlobalVar.examEventID =
                            Convert.ToInt64(ds.Tables[0].Rows[0]["event_id"].ToString());

                        GlobalVar.candID =
                            Convert.ToInt64(ds.Tables[0].Rows[0]["cand_id"].ToString());

                        if (ds.Tables[0].Rows[0]["bypass_supervisor_pwd"].ToString() == "true")
                        {
                            lblSupPwd.Visible = false;
                            txtSupPwd.Visible = false;
                        }

                        GlobalVar.hide_result = ds.Tables[0].Rows[0]["hide_result"].ToString();
                        GlobalVar.testDuration = Convert.ToInt32(ds.Tables[0].Rows[0]["test_dur"].ToString());

                        try
                        {
                            filepath1 = ds.Tables[0].Rows[0]["cand_photo"].ToString();
                            if (filepath1 != null && filepath1 != string.Empty && filepath1 != "null")
                            {
                                filepath1 = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/" + filepath1;

                                var webRequest1 = WebRequest.Create(filepath1);
                                using (var webResponse1 = webRequest1.GetResponse())
                                using (var stream1 = webResponse1.GetResponseStream())
                                {
                                    candPhoto.BackgroundImage = Image.FromStream(stream1);
                                }
                            }
                            else
                            {
                                filepath1 = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/defaultCandidate.jpg";

                                var webRequest1 = WebRequest.Create(filepath1);
                                using (var webResponse1 = webRequest1.GetResponse())
                                using (var stream1 = webResponse1.GetResponseStream())
                                {
                                    candPhoto.BackgroundImage = Image.FromStream(stream1);
                                }
                            }

                            filepath = ds.Tables[0].Rows[0]["cand_sign"].ToString();
                            if (filepath != null && filepath != string.Empty && filepath != "null")
                            {
                                candSign.Visible = true;
                                lblSignature.Visible = true;
                                filepath = GlobalVar.oesAppUrl + "resources/WebFiles/UserImages/" + filepath;

                                var webRequest = WebRequest.Create(filepath);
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
                        flag = true;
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
                flag = false;
            }
            finally
            {
                response?.Close();
            }
        }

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
            if (flag)
            {
                if (!txtSupPwd.Visible || CheckSupervisorPassword(txtSupPwd.Text.Trim()))
                {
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

        private void CandExamDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isExit)
            {
                Application.Exit();
                ApplicationCloser.Instance.returnToExamClient(this);
            }
        }

        private void candDetailPnl_Paint(object sender, PaintEventArgs e)
        {
            using (var blackPen = new Pen(Color.FromArgb(204, 204, 204), 1))
            {
                e.Graphics.DrawLine(blackPen, new Point(64, 140), new Point(700, 140));
                e.Graphics.DrawLine(blackPen, new Point(64, 400), new Point(700, 400));

                e.Graphics.DrawLine(blackPen, new Point(185, 140), new Point(185, 400));
            }
        }

        private void candPhoto_Paint(object sender, PaintEventArgs e)
        {
            var box = ((Control) sender).ClientRectangle;
            e.Graphics.DrawRectangle(Pens.DarkGray, box.Left, box.Top, box.Width - 1, box.Height - 1);
            base.OnPaint(e);
        }

        private void lblV_Click(object sender, EventArgs e)
        {
        }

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
                var checkUri = new Uri(GlobalVar.oesAppUrl + "candidateTypingtest/checkSupervisorPassword?ceid=" +
                                       GlobalVar.ceid + "&supwd=" + Uri.EscapeDataString(supwd));
                var oRequest = (HttpWebRequest) WebRequest.Create(checkUri);
                oRequest.Method = "POST";
                oRequest.ContentType = "text/xml";
                GlobalVar.setRequestedSessioninCookie(oRequest, checkUri);
                using (var response = (HttpWebResponse) oRequest.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    return response.StatusCode == HttpStatusCode.OK && reader.ReadToEnd() == "MATCHED";
                }
            }
            catch (Exception)
            {
                customAlert.lblHeadAlert = "Information";
                customAlert.lblMsgAlert = "Some error occured.";
                customAlert.alert = true;
                customAlert.getForm.ShowDialog();
                return false;
            }
        }
    }
}
