/*
 * Drives the settings dialog end to end. Each test builds a session with fresh settings, shows the
 * form and edits its controls by Name. It then checks either what the form displays or what it
 * writes back to session.Cfg. The checkbox and the phone initials reach the session at once, while
 * typed fields such as Username reach it only through a successful OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;
using Z.ExtensionMethods;
using static Obsalin.FrmYalwaComSv;

namespace Obsalin.Tests
{
    // Each test shows the real dialog (under Xvfb), finds its controls by Name and clicks its real buttons.
    public class FrmYalwaComSvSettingTests
    {
        /// <summary>
        /// A new AppSettings per call keeps tests from sharing configuration, and the assertions
        /// rely on its defaults, such as IntervalListMin 3.
        /// </summary>
        static AppSession NewSession() => new AppSession("YalwaComSv", "Yalwa.com.sv", new AppSettings());

        static FrmYalwaComSvSetting Show(AppSession session)
        {
            var form = new FrmYalwaComSvSetting(session);
            // Showing the form raises Load, which fills the controls. It also makes the buttons
            // visible, so PerformClick raises Click.
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested controls too, because the fields sit inside tab pages; a name with no
        /// match throws at the [0] index.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static string Text(Form form, string name) => Find<Control>(form, name).Text;

        /// <summary>
        /// Setting Text raises TextChanged, so handlers such as the phone-initial filter run just
        /// as when the user types.
        /// </summary>
        static void Type(Form form, string name, string text) => Find<Control>(form, name).Text = text;

        [Fact]
        public void OpenShowsTheSettingsAndTheCaptions()
        {
            using (var form = Show(NewSession()))
            {
                Assert.Equal("3", Text(form, "IntervalListMin"));
                Assert.Equal("5", Text(form, "IntervalDetailMax"));
                Assert.Equal(BaseConfig<CT>.Current.Options, form.Text);
                Assert.Equal(BaseConfig<CT>.Current.Filters, Text(form, "TabFilters"));
                Assert.Equal(BaseConfig<CT>.Current.ResetDefault, Text(form, "BtnReset"));
            }
        }

        [Fact]
        public void PhoneInitialPreviewListsEachInitial()
        {
            var session = NewSession();
            using (var form = Show(session))
            {
                string hint = "\r\n·" + BaseConfig<CT>.Current.PhoneInitial;
                string none = "·\t" + CT.FilterPhoneInitialNone + hint;
                Type(form, "FilterPhoneInitial", "7,6");
                // No phone format is selected yet, so the initials 7 and 6 give only the catch-all
                // line followed by the hint.
                Assert.Equal(none, Text(form, "FilterPhoneInitialInfo"));

                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                // With format 0, each initial follows the bracketed prefix and ends with 】: 7
                // gives +5037】 and 6 gives +5036】, joined by a CRLF and a bullet.
                Assert.Equal("+5037】\r\n·+5036】" + hint, Text(form, "FilterPhoneInitialInfo"));

                Type(form, "FilterPhoneInitial", "7】");
                // Typing 7】 leaves just 7, both in the box and in session.Cfg, so the filter is
                // stored on each change without OK.
                Assert.Equal("7", Text(form, "FilterPhoneInitial"));
                Assert.Equal("7", session.Cfg.FilterPhoneInitial);

                Type(form, "FilterPhoneInitial", "");
                Assert.Equal(none, Text(form, "FilterPhoneInitialInfo"));
            }
        }

        [Fact]
        public void ResetPutsTheDefaultsBack()
        {
            using (var form = Show(NewSession()))
            {
                Type(form, "Username", "ana");
                Type(form, "IntervalNextPageMax", "99");
                // Reset puts the defaults back into the controls: Username empties, and
                // IntervalNextPageMax goes from 99 back to 5.
                Find<Button>(form, "BtnReset").PerformClick();
                Assert.Equal("", Text(form, "Username"));
                Assert.Equal("5", Text(form, "IntervalNextPageMax"));
            }
        }

        [Fact]
        public void TickingSaveOnlyHasPhoneSetsTheSession()
        {
            var session = NewSession();
            using (var form = Show(session))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void OkSavesTheFields()
        {
            var session = NewSession();
            using (var form = Show(session))
            {
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
                Type(form, "FilterPhoneInitial", "7");
                Type(form, "Username", "ana");
                Type(form, "Password", "secret");
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                // Emptied interval boxes still save numbers, 20, 40, 10, 30, 1 and 5 in this
                // order, so IntervalListMin becomes 20 although the form opened with 3.
                foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
                    Type(form, name, "");
                Type(form, "FilterUrls", "a.com,b.com");
                Find<Button>(form, "btnOK").PerformClick();
            }
            var cfg = session.Cfg;
            Assert.Equal("【+503】7123-4567", cfg.PhoneFormat);
            Assert.Equal("7", cfg.FilterPhoneInitial);
            Assert.Equal("ana", cfg.Username);
            // The password is stored encrypted rather than as typed, and DecryptRSA recovers the
            // typed text.
            Assert.NotEqual("secret", cfg.Password);
            Assert.Equal("secret", cfg.Password.DecryptRSA(""));
            Assert.True(cfg.IsSaveOnlyHasPhone);
            Assert.Equal(new[] { 20, 40, 10, 30, 1, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            Assert.Equal("a.com,b.com", cfg.FilterUrls);
        }

        [Fact]
        public void OkWithANonNumberTellsTheUserAndSavesNothing()
        {
            var session = NewSession();
            var console = Console.Out;
            var log = new StringWriter();
            Form box = null;
            // Console output is captured because App.Debug writes the error there as [source]
            // message; it is restored in finally even if an assertion fails.
            Console.SetOut(log);
            try
            {
                using (var form = Show(session))
                using (var timer = new Timer { Interval = 200 })
                {
                    // Closes the message box that the failed OK shows.
                    timer.Tick += (s, e) => { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form); box?.Close(); };
                    // The timer ticks inside the message box's own loop, so it can close the box
                    // and let PerformClick return.
                    timer.Start();
                    Type(form, "Username", "ana");
                    Type(form, "IntervalListMin", "7");
                    Type(form, "IntervalListMax", "x");
                    Find<Button>(form, "btnOK").PerformClick();
                    Assert.NotNull(box);
                    // DialogResult stays None, so the dialog stays open after the failed OK.
                    Assert.Equal(DialogResult.None, form.DialogResult);
                }
            }
            finally { Console.SetOut(console); }
            Assert.Contains("[YalwaComSv设置:btnOK_Click] 3 错误：", log.ToString());
            // Nothing was saved: Username stays empty, and IntervalListMin keeps 3 although 7 was
            // typed before the bad value.
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal(3, session.Cfg.IntervalListMin);
        }

        [Fact]
        public void ReopenShowsTheSavedPassword()
        {
            var session = NewSession();
            using (var form = Show(session))
            {
                Type(form, "Password", "secret");
                Find<Button>(form, "btnOK").PerformClick();
            }
            // A second dialog on the same session decrypts the stored password back into the box.
            using (var form = Show(session))
                Assert.Equal("secret", Text(form, "Password"));
        }
    }
}
