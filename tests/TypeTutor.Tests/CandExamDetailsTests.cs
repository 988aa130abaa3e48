/*
 * Checks the candidate details screen end to end, with every test body run through
 * Find.OnUiThread. Oes.Open fetches a candidate by ceid, and the tests assert on the resulting
 * GlobalVar values, control text and visibility. Dialogs answers each alert with the given buttons
 * in turn and records what it showed, and Client.HandBacks records each return to the exam client.
 * The cases cover the happy path, missing data, a missing practice test, supervisor password
 * checks, server retries and the close prompt.
 */
using System.Drawing;
using System.Windows.Forms;
using TypeTutor;
using Xunit;

namespace TypeTutor.Tests
{
    public class CandExamDetailsTests
    {
        [Fact]
        public void Start_StoresTheRequest_AndOpensTheFittedCardOnTheClientsBackground()
        {
            Find.OnUiThread(() =>
            {
                // Stale values in b, se and dcid let the test show that opening the screen resets
                // them to empty and zero.
                GlobalVar.b = "old";
                GlobalVar.se = 5;
                GlobalVar.dcid = 6;
                // Log captures what is logged while it is open. The request line must carry the
                // ids but never the cookie values.
                using (Log log = new Log())
                using (CandExamDetails form = Oes.Open(1001))
                {
                    Assert.Equal(1001, GlobalVar.ceid);
                    Assert.Equal(3, GlobalVar.clientid);
                    Assert.Equal(Oes.Url, GlobalVar.oesAppUrl);
                    Assert.Equal(("", 0L, 0L), (GlobalVar.b, GlobalVar.se, GlobalVar.dcid));
                    Assert.Equal(("S1", "T1"), (GlobalVar.authCookie.Value, GlobalVar.csrfCookie.Value));
                    Assert.Contains("ceid- 1001| b- | se- 0| dcid- 0| clientid- 3", log.Text);
                    Assert.DoesNotContain("S1", log.Text);
                    Assert.DoesNotContain("T1", log.Text);

                    Panel card = Find.Control<Panel>(form, "candDetailPnl");
                    Assert.True(card.Visible);
                    // Matching one corner pixel against bgFinal_3 shows the card took the
                    // background for client id 3.
                    Assert.Equal(Properties.Resources.bgFinal_3.GetPixel(0, 0), ((Bitmap)card.BackgroundImage).GetPixel(0, 0));
                }
                // getForm opens the screen on the values already stored.
                using (CandExamDetails form = CandExamDetails.getForm)
                {
                    // C1001 in lblLrnrId shows that the form from getForm loads details for the
                    // stored ceid 1001 without a new Oes.Open call.
                    form.Show();
                    Assert.Equal("C1001", Find.Control<Label>(form, "lblLrnrId").Text);
                }
            });
        }

        [Fact]
        public void Load_ShowsTheCandidateAndTest_AndHidesWhatTheServerLeavesOut()
        {
            Find.OnUiThread(() =>
            {
                // The details for ceid 1001 include a photo, a signature and the supervisor
                // password row.
                using (CandExamDetails form = Oes.Open(1001))
                {
                    Assert.Equal("Asha Patil", Find.Control<Label>(form, "lblLrnrName").Text);
                    Assert.Equal("City Typing Centre & Annexe", Find.Control<Label>(form, "lblCenterName").Text);
                    Assert.Equal("V01", Find.Control<Label>(form, "lblCenterCode").Text);
                    // Server fields are stored in GlobalVar with their own types. The attempt
                    // number and ids are long, the duration is int, and hide_result stays the
                    // string "false".
                    Assert.Equal(("5.2", "C1001", "English Typing 40 WPM", 1L, 501L, 9001L, 10, "false"),
                        (GlobalVar.OESVersion, GlobalVar.candCode, GlobalVar.examName, GlobalVar.atmptNo, GlobalVar.examEventID, GlobalVar.candID, GlobalVar.testDuration, GlobalVar.hide_result));
                    Assert.NotNull(Find.Control<PictureBox>(form, "candPhoto").BackgroundImage);
                    Assert.NotNull(Find.Control<PictureBox>(form, "candSign").BackgroundImage);
                    Assert.True(Find.Control<PictureBox>(form, "candSign").Visible);
                    Assert.True(Find.Control<TextBox>(form, "txtSupPwd").Visible);
                }
                // The details for ceid 1003 leave out the photo, signature and supervisor
                // password. The signature and password controls and their labels are hidden.
                using (CandExamDetails form = Oes.Open(1003))
                {
                    Assert.Equal("Meena Joshi", GlobalVar.candName);
                    // The default photo stands in for the missing one.
                    Assert.NotNull(Find.Control<PictureBox>(form, "candPhoto").BackgroundImage);
                    Assert.False(Find.Control<PictureBox>(form, "candSign").Visible);
                    Assert.False(Find.Control<Label>(form, "lblSignature").Visible);
                    Assert.False(Find.Control<Label>(form, "lblSupPwd").Visible);
                    Assert.False(Find.Control<TextBox>(form, "txtSupPwd").Visible);
                }
            });
        }

        [Fact]
        public void NoPracticeTest_ShowsTheInformationAlert_AndHandsBack()
        {
            Find.OnUiThread(() =>
            {
                using (Dialogs dialogs = new Dialogs("OK"))
                using (CandExamDetails form = Oes.Open(1002))
                {
                    // Ceid 1002 has no practice test, so the screen shows one alert and hands back
                    // right away.
                    Assert.Equal(new[] { "Information: Please attempt atleast one Practice Test to enable Main Exam. " }, dialogs.Seen);
                    // Each hand-back record names the form that closed and ends with the ceid.
                    Assert.Equal(new[] { "examClient|CandExamDetails|7|1002" }, Client.HandBacks);
                }
            });
        }

        [Fact]
        public void Next_ChecksTheSupervisorPassword_ThenOpensTheInstructionPage()
        {
            Find.OnUiThread(() =>
            {
                CandExamDetails form = Oes.Open(1001);
                TextBox password = Find.Control<TextBox>(form, "txtSupPwd");
                Button next = Find.Control<Button>(form, "btnNext");
                using (Dialogs dialogs = new Dialogs("OK", "OK"))
                {
                    // The first click has an empty box and the second a wrong password. Each click
                    // raises one alert, and the form stays open.
                    next.PerformClick();
                    password.Text = "wrong";
                    next.PerformClick();
                    Assert.Equal(new[] { "Information: Please enter supervisor password.", "Information: Invalid supervisor password. Please try again" }, dialogs.Seen);
                }
                // The right password disposes the details form and opens InstructionPage without a
                // hand-back.
                password.Text = "sup1001";
                next.PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Empty(Client.HandBacks);
                Find.Form<InstructionPage>().Dispose();

                // With the password row hidden, Next goes on without a password.
                form = Oes.Open(1003);
                Find.Control<Button>(form, "btnNext").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.NotNull(Find.Form<InstructionPage>());
                Find.Form<InstructionPage>().Dispose();

                // Details that did not load stop Next.
                using (Dialogs dialogs = new Dialogs("OK"))
                using (form = Oes.Open(1999))
                {
                    Find.Control<TextBox>(form, "txtSupPwd").Text = "x";
                    Find.Control<Button>(form, "btnNext").PerformClick();
                    Assert.Equal(new[] { ": Error was occured, please contact your system administrator." }, dialogs.Seen);
                    Assert.False(form.IsDisposed);
                }
            });
        }

        [Fact]
        public void InstructionPage_ShowsTheTest_AndClosingHandsBack()
        {
            Find.OnUiThread(() =>
            {
                // Ceid 1003 has no password row, so one Next click leads straight to the page.
                Find.Control<Button>(Oes.Open(1003), "btnNext").PerformClick();
                InstructionPage page = Find.Form<InstructionPage>();
                Assert.Equal("Meena Joshi", Find.Control<Label>(page, "lblCandName").Text);
                Assert.Equal("Hindi Typing 30 WPM", Find.Control<Label>(page, "lblExam").Text);
                // The duration label shows testDuration followed by the word minutes, so 15
                // becomes "15 minutes".
                Assert.Equal("15 minutes", Find.Control<Label>(page, "lblDuration").Text);
                // Closing the page runs its FormClosing handler, which hands back under the form
                // name InstructionPage.
                page.Close();
                Assert.Equal(new[] { "examClient|InstructionPage|7|1003" }, Client.HandBacks);
            });
        }

        [Fact]
        public void ServerDown_OffersRetry_ThenExitHandsBack()
        {
            Find.OnUiThread(() =>
            {
                // The base URL points at a local port from Oes.FreePort, so every request in this
                // case fails.
                string down = "http://127.0.0.1:" + Oes.FreePort() + "/OES/";
                // The answers trace the retry loop: Yes retries after try 1, No stops after try 2,
                // and Yes to the exit question hands back.
                using (Dialogs dialogs = new Dialogs("Yes", "No", "Yes"))
                using (CandExamDetails form = Oes.Open(1001, down))
                {
                    Assert.Equal(3, dialogs.Seen.Count);
                    Assert.Contains("(Try : 1)", dialogs.Seen[0]);
                    Assert.Contains("(Try : 2)", dialogs.Seen[1]);
                    Assert.Equal("Error: Do you want to exit?", dialogs.Seen[2]);
                    Assert.Equal(new[] { "examClient|CandExamDetails|7|1001" }, Client.HandBacks);
                }
            });
        }

        [Fact]
        public void CloseButton_AsksFirst_ThenHandsBackOnce()
        {
            Find.OnUiThread(() =>
            {
                CandExamDetails form = Oes.Open(1001);
                Button close = Find.Control<Button>(form, "btnClose");
                // No on the first prompt keeps the form open with no hand-back. Yes on the second
                // closes it and hands back once.
                using (Dialogs dialogs = new Dialogs("No", "Yes"))
                {
                    close.PerformClick();
                    Assert.Empty(Client.HandBacks);
                    close.PerformClick();
                    Assert.Equal(new[] { "Information: Do you want to close this application?", "Information: Do you want to close this application?" }, dialogs.Seen);
                }
                Assert.Equal(new[] { "examClient|CandExamDetails|7|1001" }, Client.HandBacks);
                Assert.True(form.IsDisposed);
            });
        }
    }
}
