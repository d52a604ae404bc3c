/*
 * A settings dialog that copies the session's configuration into its controls, lets the user edit
 * login, phone-number filter, delay intervals and blocked-URL filter, and writes them back into
 * Session.Cfg when OK is clicked. Load fills the controls through SetCfg and only then sets
 * SdhInit, so the phone-filter handlers start cleaning the prefix text and updating the preview
 * after the initial fill. Some handlers write to Session.Cfg as soon as a control changes, not
 * only on OK. Reset refills the controls from a new AppSettings without saving anything by itself.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared configuration holder; handlers in this form change its Cfg directly.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg, so change events raised while the controls are
        /// first filled do not rewrite the phone-initial text.
        /// </summary>
        private bool SdhInit;

        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmIndonetworkCoIdSetting(AppSession session) : base()
        {
            InitializeComponent();

            Session = session;
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Adds the form to App.TranslateForms and then applies the current language's texts
            // right away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format is stored at once; the preview is refreshed only after initialisation,
            // because it also rewrites FilterPhoneInitial.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        // ▒▒▒▒▒▒▒▒▒▒ FORM EVENTS ▒▒▒▒▒▒▒▒▒▒

        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e)
        { 
            // The controls are filled first; the flag is then set, and one explicit call builds
            // the initial preview.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // The values a new AppSettings starts with are shown in the controls but reach
            // Session.Cfg only through the change handlers or OK.
            var settings = new AppSettings();
            SetCfg(settings);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        // Records how far saving got (0, 2 or 3), so the debug message shows the stage that
        // failed.
        int l = 0;
        try
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
            l = 2;

            // Empty interval boxes are filled with 10 (min) or 20 (max) before conversion, so an
            // empty box does not reach Convert.ToInt32.
            if (IntervalListMin.Text == "") IntervalListMin.Text = "10";
            if (IntervalListMax.Text == "") IntervalListMax.Text = "20";
            if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "10";
            if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "20";
            if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "10";
            if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "20";
            // Removes exactly one trailing "\n": "a\nb\n" becomes "a\nb".
            if (StringHelper.Right(FilterUrls.Text, 1) == "\n") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
            l = 3;

            Session.Cfg.Username = Username.Text;
            Session.Cfg.Password = Password.Text.EncryptRSA("");
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

            // Convert.ToInt32 throws on non-numeric text. For example, with "abc" in
            // IntervalListMax, the username, password, checkbox and IntervalListMin are already
            // written, but the later fields and LastUpdate are not.
            Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
            Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
            Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
            Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
            Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
            Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);

            Session.Cfg.FilterUrls = FilterUrls.Text;

            // Updated only when every assignment above has succeeded.
            Session.LastUpdate = DateTime.Now;
        } catch (Exception ex) { App.Debug("SAVE SETTING::" + l + "::" + ex.Message); }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }


        // ▒▒▒▒▒▒▒▒▒▒ FUNCTIONS ▒▒▒▒▒▒▒▒▒▒

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that, when cfg has no password, the box does not keep a previous
            // value.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, and setting
            // SelectedIndex to -1 leaves nothing selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("");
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
            // One translation object supplies every caption; its Options text is used for the
            // window title, the tab and a label.
            var x = BaseConfig<Obsalin.CT>.Current;
            Text = x.Options;

            TabOptions.Text = x.Options;
            TabFilters.Text = x.Filters;
            LblLogin.Text = x.Login;
            LblUsername.Text = x.Username;
            LblPassword.Text = x.Password;
            LblOptions.Text = x.Options;
            IsSaveOnlyHasPhone.Text = x.IsSaveOnlyHasPhone;
            LblInterval.Text = x.Interval;
            LblIntervalList.Text = x.GetList;
            LblIntervalNextPage.Text = x.NextPage;
            LblIntervalDetail.Text = x.GetDetail;
            LblSecond1.Text = x.Seconds;
            LblSecond2.Text = x.Seconds;
            LblSecond3.Text = x.Seconds;
            LblFilterUrls.Text = x.FilterBlockedUrls;
            BtnReset.Text = x.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            var initialsInfo = "";
            try
            {
                // Keeps the caret where it was once spaces are removed. For "08 1, 0 2" with the
                // caret at 4, "08 1" becomes "081", so the caret moves to 3 and the text becomes
                // "081,02".
                int caret = FilterPhoneInitial.Text.Substring(0, FilterPhoneInitial.SelectionStart).Replace(" ", "").Length;
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(" ", "");
                FilterPhoneInitial.SelectionStart = caret;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is whatever StringHelper.GetBetween returns for the format text
                    // with an empty start and "xxx" as the end.
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, "", "xxx");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {

                        // StringSplitOptions.None keeps empty entries, so with prefix P, "81,"
                        // becomes "P81,P".
                        string[] substrings = FilterPhoneInitial.Text.Split(",", StringSplitOptions.None);
                        List<string> concatenatedSubstrings = new List<string>();

                        foreach (string substring in substrings)
                        {
                            concatenatedSubstrings.Add(prefix + substring);
                        }

                        initialsInfo = string.Join(",", concatenatedSubstrings);
                    }
                }
            } catch (Exception ex) { 
                App.Debug("FilterPhoneInitial : " + ex.Message); 
            }
            // Runs even after an exception, so the info label falls back to just the translated
            // PhoneInitial text.
            FilterPhoneInitialInfo.Text = initialsInfo + " " + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer's component container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
