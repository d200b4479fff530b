/*
 * Drives the settings dialog through real Windows Forms events and checks both the controls and
 * the session's settings. Each test opens the form with Show so its Load handler fills the
 * controls, finds controls by designer name, and acts by setting Text, SelectedIndex or Checked or
 * by clicking OK, Cancel or Reset. It then reads AppSession.Cfg.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Obsalin
{
    public class FrmExpatriatesComMauritiusSettingTests
    {
        /// <summary>
        /// Decrypts what the form saves and encrypts the Edited password, so the form needs this
        /// same container.
        /// </summary>
        const string Container = "RSA_KEY_CONTAINER_PLACEHOLDER";

        /// <summary>
        /// Show raises Load, so the designer-wired Load handler runs before any test reads a
        /// control.
        /// </summary>
        static FrmExpatriatesComMauritiusSetting Open(AppSession session)
        {
            var form = new FrmExpatriatesComMauritiusSetting(session);
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested children, as fields sit inside Tab1's pages; an unknown name throws on
        /// the index.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Each call encrypts the password anew, and with OAEP padding the cipher text differs
        /// between calls.
        /// </summary>
        static AppSettings Edited()
        {
            return new AppSettings
            {
                Username = "alice", Password = "pw".EncryptRSA(Container), PhoneFormat = "(+230) #### ####",
                FilterPhoneInitial = "5", IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 3,
                IntervalNextPageMin = 4, IntervalNextPageMax = 5, IntervalDetailMin = 6, IntervalDetailMax = 7,
                FilterUrls = "a.com,b.com"
            };
        }

        /// <summary>
        /// Compares each property's ToString with the control's Text, so interval 2 must show as
        /// "2"; the password box is checked against plain text.
        /// </summary>
        static void AssertShows(Form form, AppSettings cfg, string password)
        {
            foreach (var name in new[] { "Username", "PhoneFormat", "FilterPhoneInitial", "IntervalListMin", "IntervalListMax",
                "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax", "FilterUrls" })
                Assert.Equal(typeof(AppSettings).GetProperty(name).GetValue(cfg).ToString(), Find<Control>(form, name).Text);
            Assert.Equal(password, Find<TextBox>(form, "Password").Text);
            Assert.Equal(cfg.IsSaveOnlyHasPhone, Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
        }

        [Fact]
        public void OpenShowsTheSessionsSettingsAndTheTexts()
        {
            var cfg = Edited();
            using (var form = Open(new AppSession("c", "n", cfg)))
            {
                AssertShows(form, cfg, "pw");
                // The designer sets no text for these, so they must come from CT.Current.
                Assert.Equal(CT.Current.Options, form.Text);
                Assert.Equal(CT.Current.Username, Find<Label>(form, "LblUsername").Text);
                Assert.Equal(CT.Current.FilterBlockedUrls, Find<Label>(form, "LblFilterUrls").Text);
                Assert.Equal(CT.Current.ResetDefault, Find<Button>(form, "BtnReset").Text);
            }
        }

        [Fact]
        public void PreviewJoinsPrefixAndInitialsAndStripsTheHint()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
            {
                var info = Find<Label>(form, "FilterPhoneInitialInfo");
                var initials = Find<TextBox>(form, "FilterPhoneInitial");
                var end = CT.Current.PhoneInitialEnd;
                Assert.Equal(". " + CT.Current.PhoneInitial, info.Text);

                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                // The hint typed before the initials must be stripped, and the result must reach
                // session.Cfg before any OK.
                initials.Text = CT.Current.EG_PhoneInitialFormat + "7,8";
                Assert.Equal("7,8", initials.Text);
                Assert.Equal("7,8", session.Cfg.FilterPhoneInitial);
                // Format 0 gives prefix 230; initials 7 and 8 each become prefix, initial and
                // PhoneInitialEnd, joined by ",-", then ". " and the hint follow.
                Assert.Equal("2307" + end + ",-2308" + end + ". " + CT.Current.PhoneInitial, info.Text);

                initials.Text = "";
                Assert.Equal(". " + CT.Current.PhoneInitial, info.Text);

                initials.Text = "7";
                // With no format selected the preview drops the numbers though initials remain.
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = -1;
                Assert.Equal(". " + CT.Current.PhoneInitial, info.Text);
            }
        }

        [Fact]
        public void ResetFillsEveryFieldFromNewSettings()
        {
            using (var form = Open(new AppSession("c", "n", Edited())))
            {
                // Reset fills from a new AppSettings and clears the password box.
                Find<Button>(form, "BtnReset").PerformClick();
                AssertShows(form, new AppSettings(), "");
            }
        }

        [Fact]
        public void OkStoresEveryField()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
            {
                // Set after Open so only the OK click can move LastUpdate off MinValue.
                session.LastUpdate = DateTime.MinValue;
                Find<TextBox>(form, "Username").Text = "bob";
                Find<TextBox>(form, "Password").Text = "s3cret";
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "5";
                // An empty interval must be stored as 0, and FilterUrls loses its trailing comma.
                Find<TextBox>(form, "IntervalListMin").Text = "";
                Find<TextBox>(form, "IntervalDetailMax").Text = "9";
                Find<TextBox>(form, "FilterUrls").Text = "a.com,b.com,";

                // OK closes only if the form's Click handler sets DialogResult, so OK here means
                // the input passed.
                form.AcceptButton.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.Close();

                var cfg = session.Cfg;
                Assert.Equal("bob", cfg.Username);
                Assert.NotEqual("s3cret", cfg.Password);
                Assert.Equal("s3cret", cfg.Password.DecryptRSA(Container));
                Assert.Equal("(+230) #### ####", cfg.PhoneFormat);
                Assert.Equal("5", cfg.FilterPhoneInitial);
                Assert.Equal(0, cfg.IntervalListMin);
                Assert.Equal(9, cfg.IntervalDetailMax);
                Assert.Equal("a.com,b.com", cfg.FilterUrls);
                Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
            }
        }

        [Fact]
        public void OkWithAnIntervalThatIsNoNumberLogsStaysOpenAndCancelKeepsTheSettings()
        {
            var session = new AppSession("c", "n", new AppSettings());
            var console = Console.Out;
            var output = new StringWriter();
            using (var form = Open(session))
            {
                Find<TextBox>(form, "IntervalListMax").Text = "9";
                // The non-number must fail OK, and the 9 typed first must not survive the Cancel.
                Find<TextBox>(form, "IntervalDetailMax").Text = "x";
                // App.Debug writes to the console; the finally restores it even if the click
                // throws.
                Console.SetOut(output);
                try
                {
                    form.AcceptButton.PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.Equal(DialogResult.None, form.DialogResult);
                form.CancelButton.PerformClick();
                form.Close();
            }
            Assert.Contains("btnOK_Click(3) Error: ", output.ToString());
            // These assertions take 5 and an empty password as the new AppSettings values.
            Assert.Equal(5, session.Cfg.IntervalListMax);
            Assert.Equal("", session.Cfg.Password);
        }

        [Fact]
        public void SaveOnlyHasPhoneChangesTheSettingsAtOnceAndCancelAfterResetUndoesIt()
        {
            var session = new AppSession("c", "n", Edited());
            using (var form = Open(session))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;
                Assert.False(session.Cfg.IsSaveOnlyHasPhone);
                Find<Button>(form, "BtnReset").PerformClick();
                form.CancelButton.PerformClick();
                form.Close();
            }
            // Cancel after Reset must restore every opening value; the password, whose cipher
            // differs, is compared decrypted.
            var cfg = Edited();
            foreach (var property in typeof(AppSettings).GetProperties())
                if (property.Name != "Password") Assert.Equal(property.GetValue(cfg), property.GetValue(session.Cfg));
            Assert.Equal("pw", session.Cfg.Password.DecryptRSA(Container));
        }
    }
}
