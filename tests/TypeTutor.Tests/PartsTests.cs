/*
 * Tests the shared helpers one at a time. They cover handing back to the exam client, picking a
 * background image per client, scaling a card to fit the window, switching keyboard layouts and
 * loading the native keyboard driver. Most bodies run through Find.OnUiThread because they create
 * forms or query input languages. Client.Reset, Dialogs and Log let each case check hand-backs,
 * alerts and logged text in isolation.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TypeTutor;
using Xunit;

namespace TypeTutor.Tests
{
    public class PartsTests
    {
        [Fact]
        public void ApplicationCloser_KillsTheKeyboardHelper_AndHandsBackOnce()
        {
            Find.OnUiThread(() =>
            {
                Client.Reset();
                GlobalVar.ceid = 1001;
                // The id of this sleep process goes into kblProcessId. returnToExamClient must end
                // the process within five seconds and reset the id to 0.
                Process helper = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false });
                GlobalVar.kblProcessId = helper.Id;
                using (Form closing = new Form { Name = "closing" })
                {
                    ApplicationCloser.Instance.returnToExamClient(closing);
                    Assert.True(helper.WaitForExit(5000));
                    Assert.Equal(0, GlobalVar.kblProcessId);
                    // The record includes the closing form's Name, "closing", and ceid 1001.
                    Assert.Equal(new[] { "examClient|closing|7|1001" }, Client.HandBacks);

                    // The client's iscalledBefore is now true: no second hand-back.
                    ApplicationCloser.Instance.returnToExamClient(closing);
                    Assert.Single(Client.HandBacks);
                }
            });
        }

        [Fact]
        public void ApplicationCloser_ShortAppInfo_IsLoggedAndShown()
        {
            Find.OnUiThread(() =>
            {
                Client.Reset();
                // This AppInfo has only three pipe-separated parts. returnToExamClient logs an
                // IndexOutOfRangeException, shows an alert with an empty header and hands nothing
                // back.
                ApplicationCloser.Instance.AppInfo = "TypeTutor.Tests|TypeTutor.Tests.Client|Back";
                using (Log log = new Log())
                using (Dialogs dialogs = new Dialogs("OK"))
                using (Form closing = new Form())
                {
                    ApplicationCloser.Instance.returnToExamClient(closing);
                    Assert.Equal(new[] { ": Oops!! Some error ocured while returning to Exam Client." }, dialogs.Seen);
                    Assert.Contains("IndexOutOfRangeException", log.Text);
                    Assert.Empty(Client.HandBacks);
                }
            });
        }

        [Fact]
        public void BackgroundImageHelper_PicksTheClientsImage_OrTheFirst()
        {
            using (Panel panel = new Panel())
            {
                // Client id 3 selects bgFinal_3. An id with no matching image, such as 99, falls
                // back to bgFinal_1.
                BackgroundImageHelper.SetBackgroundImage(panel, 3);
                Assert.Equal(Properties.Resources.bgFinal_3.GetPixel(0, 0), ((Bitmap)panel.BackgroundImage).GetPixel(0, 0));
                BackgroundImageHelper.SetBackgroundImage(panel, 99);
                Assert.Equal(Properties.Resources.bgFinal_1.GetPixel(0, 0), ((Bitmap)panel.BackgroundImage).GetPixel(0, 0));
                // The two images differ at this pixel, so the pixel checks above can tell them
                // apart.
                Assert.NotEqual(Properties.Resources.bgFinal_1.GetPixel(0, 0), Properties.Resources.bgFinal_3.GetPixel(0, 0));
            }
            Assert.Throws<ArgumentNullException>(() => BackgroundImageHelper.SetBackgroundImage(null, 1));
        }

        [Fact]
        public void CardScaler_FitsTheCardBetweenTheBars_AndCentresIt()
        {
            Find.OnUiThread(() =>
            {
                using (Form form = new Form { ClientSize = new Size(800, 600) })
                {
                    // Each bar is 37 pixels high, leaving 900 - 74 = 826 pixels of height for the
                    // card once the form grows.
                    Control top = new Panel { Dock = DockStyle.Top, Height = 37 };
                    Control bottom = new Panel { Dock = DockStyle.Bottom, Height = 37 };
                    // The card starts hidden and must become visible once it has been fitted.
                    Control card = new Panel { Size = new Size(1013, 677), Visible = false };
                    Label label = new Label { Bounds = new Rectangle(100, 200, 300, 40), Font = new Font("Arial", 10F) };
                    card.Controls.Add(label);
                    form.Controls.AddRange(new[] { card, top, bottom });
                    CardScaler.Attach(form, card, top, bottom);
                    form.Show();
                    // The height fit would be 826 / 677 ≈ 1.22, which is larger than the width fit
                    // of about 1.185, so the smaller width ratio is used.
                    form.ClientSize = new Size(1200, 900);

                    // Width is the tighter fit: 1200 / 1013.
                    float scale = 1200f / 1013;
                    Assert.True(card.Visible);
                    Assert.Equal(new Size(1200, (int)(677 * scale)), card.Size);
                    // The card is about 801 pixels high, so it is centred at y = 37 + (826 - 801)
                    // / 2 = 49.
                    Assert.Equal(new Point(0, 37 + (826 - card.Height) / 2), card.Location);
                    // Child bounds are scaled and truncated, so (100, 200, 300, 40) becomes
                    // roughly (118, 236, 355, 47).
                    Assert.Equal(new Rectangle((int)(100 * scale), (int)(200 * scale), (int)(300 * scale), (int)(40 * scale)), label.Bounds);
                    Assert.Equal(10F * scale, label.Font.Size, 2);
                }
            });
        }

        [Fact]
        public void LayoutHelper_AnswersByMappingAndInstalledLayouts()
        {
            Find.OnUiThread(() =>
            {
                // An unknown language or layout gives 1, a null language gives 3, and a known pair
                // gives 0 or 2 depending on whether layout id 0x409 is installed.
                Assert.Equal(1, LayoutHelperOtherThanRemington.setInputLanguageKeyboardLayout("Klingon", "US"));
                Assert.Equal(1, LayoutHelperOtherThanRemington.setInputLanguageKeyboardLayout("English", "Dvorak"));
                Assert.Equal(3, LayoutHelperOtherThanRemington.setInputLanguageKeyboardLayout(null, "US"));
                bool installed = InputLanguage.InstalledInputLanguages.Cast<InputLanguage>().Any(l => l.Culture.KeyboardLayoutId == 0x409);
                Assert.Equal(installed ? 0 : 2, LayoutHelperOtherThanRemington.setInputLanguageKeyboardLayout("English", "US"));

                using (Dialogs dialogs = new Dialogs("OK", "OK"))
                {
                    // The lowercase "english" is reported as unknown. The Hindi INSCRIPT layout is
                    // expected to be missing on the test machine, so it gives the not-installed
                    // alert.
                    LayoutHelperOtherThanRemington.setInstalledInputLanguagesKeyboardLayout("english", "US");
                    LayoutHelperOtherThanRemington.setInstalledInputLanguagesKeyboardLayout("Hindi", "Devanagari - INSCRIPT");
                    Assert.Equal(new[] { "Error: Unknown language or keyboard layout.", "Error: Desired keyboard layout is not installed." }, dialogs.Seen);
                }
            });
        }

        [Fact]
        public void RemingtonKBL_LoadsTheDriverFromTheStartupPath()
        {
            RemingtonKBL kbl = new RemingtonKBL();
            // A return of 0 means the driver loaded, and the driver sets UGKBDRV_HOOKED to
            // Devanagari.
            Assert.Equal(0, kbl.enableRemingtonKbLayout());
            Assert.Equal("Devanagari", Environment.GetEnvironmentVariable("UGKBDRV_HOOKED"));
            // The driver's exit runs before the DLL is freed, and a second unload frees nothing.
            Assert.True(kbl.unloadRemingtonLayout());
            Assert.Null(Environment.GetEnvironmentVariable("UGKBDRV_HOOKED"));
            Assert.True(kbl.unloadRemingtonLayout());

            string driver = Path.Combine(Application.StartupPath, "lib", "Remington", "x86", "UGkbdrv.dll");
            // Moving the driver out of lib/Remington/x86 makes loading return 1 and log the error.
            // The finally block moves the driver back.
            File.Move(driver, driver + ".away");
            try
            {
                using (Log log = new Log())
                {
                    Assert.Equal(1, new RemingtonKBL().enableRemingtonKbLayout());
                    Assert.Contains("Error while loading DLL", log.Text);
                }
            }
            finally
            {
                File.Move(driver + ".away", driver);
            }
        }
    }
}
