/*
 * A settings dialog that edits the session's AppSettings in place and puts them back unless the
 * dialog is confirmed. On load it copies the current settings into SavedCfg by reflection, fills
 * the controls from them, and only then turns on the phone-prefix preview. Some handlers write to
 * Session.Cfg as soon as a control changes, while the OK button writes the rest, turning interval
 * text into integers and encrypting the password. If the form closes without an OK result, the
 * saved copy is written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmExpatriatesComMauritiusSetting : Sunny.UI.UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Holds the values Session.Cfg had when the form loaded, so a cancelled dialog can restore
        /// them.
        /// </summary>
        AppSettings SavedCfg = new AppSettings();
        /// <summary>
        /// Stays false while Load fills the controls, so the change handlers do not rebuild the
        /// phone preview from a half-filled form.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmExpatriatesComMauritiusSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);
            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmExpatriatesComMauritiusSetting_Load(object sender, EventArgs e)
        {
            // The copy must be taken before SetCfg, because assigning the controls fires the
            // PhoneFormat and IsSaveOnlyHasPhone handlers, which write to Session.Cfg without
            // checking SdhInit.
            CopyCfg(Session.Cfg, SavedCfg);
            SetCfg(Session.Cfg);
            SdhInit = true;
            // Builds the preview once, by hand, because changes made during SetCfg were skipped
            // while SdhInit was false.
            SetFilterPhoneInitial();
        }

        private void FrmExpatriatesComMauritiusSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings changed while the dialog was open are kept only when it closes with OK
            if (DialogResult != DialogResult.OK) CopyCfg(SavedCfg, Session.Cfg);
        }

        static void CopyCfg(AppSettings from, AppSettings to)
        {
            // Each public property value is assigned as it is, so a reference-typed value ends up
            // shared by both objects rather than duplicated.
            foreach (var property in typeof(AppSettings).GetProperties()) property.SetValue(to, property.GetValue(from));
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset; Session.Cfg changes just through the handlers this
            // fires, and the rest waits for OK.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the method got (0, 2 or 3) so the log line shows which stage failed.
            var index = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                index = 2;

                // Empty fields become "0" so Convert.ToInt32 below does not throw on them. Text
                // such as "abc" still throws: it is logged as stage 3 and DialogResult is not set
                // to OK. Username, Password and IsSaveOnlyHasPhone have already been written by
                // then, but the close handler restores them.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "0";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "0";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "0";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "0";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "0";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "0";
                // Strips a single trailing comma, so "a.com,b.com," becomes "a.com,b.com", while
                // "a,," only loses the last comma.
                if (StringHelper.Right(FilterUrls.Text, 1) == ",") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                index = 3;
                Session.Cfg.Username = Username.Text;
                // SetCfg decrypts with the same key container name, so the two strings must match
                // or stored passwords cannot be read back.
                Session.Cfg.Password = Password.Text.EncryptRSA("RSA_KEY_CONTAINER_PLACEHOLDER");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                Session.LastUpdate = DateTime.UtcNow;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) 
            {
                App.Debug($"btnOK_Click({index}) Error: {ex.Message}", "FormSetting");
            }

        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so an empty stored password leaves the box empty instead of keeping
            // earlier text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact gives -1 when no item matches, which leaves nothing selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("RSA_KEY_CONTAINER_PLACEHOLDER");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // All labels come from the current language table of type CT.
            var t = Sunny.UI.BaseConfig<CT>.Current;

            this.Text = t.Options;

            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;

            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;

            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;

            LblFilterUrls.Text = t.FilterBlockedUrls;

            BtnReset.Text = t.ResetDefault;
        }

        /// <summary>
        /// Removes the sample text EG_PhoneInitialFormat from the input, stores what is left, and
        /// builds a preview from the prefix found between parentheses in the selected phone format.
        /// For a format "Name (+12)" and initials "5" and "7" split on PhoneInitialComma, the
        /// preview is "+125" plus PhoneInitialEnd, then ",-", then "+127" plus PhoneInitialEnd. If
        /// assigning FilterPhoneInitial.Text raises TextChanged, the nested call finds nothing left
        /// to strip.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var txt = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(CT.Current.EG_PhoneInitialFormat, "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) &&
                    !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var format = PhoneFormat.Text;
                    var prefix = StringHelper.GetBetween(format, "(", ")");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    { 
                        var initials = FilterPhoneInitial.Text.Split(CT.Current.PhoneInitialComma, StringSplitOptions.None);
                        var previews = new List<string>();
                        for (var i = 0; i < initials.Length; i++)
                        {
                            // Initials are used as typed, with no trimming, so a space after a
                            // separator stays in the preview.
                            previews.Add(prefix + initials[i] + CT.Current.PhoneInitialEnd);
                        }
                        txt = string.Join(",-", previews);
                    }
                }
            }
            catch(Exception ex) 
            {
                App.Debug("SetFilterPhoneInitial: Error: " + ex.Message, "FormSetting");
            }

            // When no format is chosen, no initials are entered, or an error occurs, txt is empty
            // and the label starts with ". ".
            FilterPhoneInitialInfo.Text = txt + ". " + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
