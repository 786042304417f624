/*
 * Edits the application settings held in Session.Cfg through a dialog of text boxes, a combo box
 * and a check box. On load it keeps a copy of the current settings, fills the controls from
 * Session.Cfg, then turns on the live preview of phone-prefix filters. Several change handlers
 * write straight into Session.Cfg while the dialog is open. OK writes the remaining fields. A
 * failed OK, or a close without OK, copies the kept snapshot back over Session.Cfg, so edits only
 * persist on a successful OK.
 */
using AngleSharp.Dom;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Z.ExtensionMethods;
using Mapster;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Linq;
using Sunny.UI;
using static Obsalin.FrmYalwaComSvSearch;
using static Obsalin.FrmYalwaComSv;
using System.Security.Policy;
using static System.Net.Mime.MediaTypeNames;
using System.Net.Http;

namespace Obsalin
{
    public partial class FrmYalwaComSvSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg object is edited in place rather than replaced.
        /// </summary>
        readonly AppSession Session;
        /// <summary>
        /// Stays false while the load handler fills the controls, so the change handlers skip
        /// rebuilding the phone-prefix preview during SetCfg; the load handler builds it once
        /// afterwards.
        /// </summary>
        bool SdhInit = false;
        /// <summary>
        /// Copy of Session.Cfg taken at load time, mapped back onto Session.Cfg to undo edits on
        /// cancel or error.
        /// </summary>
        AppSettings CfgOnLoad;

        private System.ComponentModel.IContainer components = null;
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

        public FrmYalwaComSvSetting(AppSession session) : base()
        {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Registering the form in App.TranslateForms lets other code reach it for translation;
            // TranslateForm applies the current texts right away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码

        /// <summary>
        /// The chosen format is stored in Session.Cfg immediately, so it must be rolled back on
        /// cancel like any other live edit.
        /// </summary>
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmYalwaComSvSetting_Load(object sender, EventArgs e)
        {
            // Adapt<AppSettings>() builds a separate AppSettings, so later edits to Session.Cfg
            // leave this snapshot unchanged.
            CfgOnLoad = Session.Cfg.Adapt<AppSettings>();
            SetCfg(Session.Cfg);
            // Set only after SetCfg so the preview is built once, from fully filled controls.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls from a freshly constructed AppSettings; Session.Cfg itself
            // changes only through the change handlers or a later OK.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Progress marker included in the error log: 0 means the filter step failed, 2 the
            // interval step and 3 the save step.
            int no = 0;
            try
            {
                #region 过滤器

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                #endregion
                no = 2;

                #region 间隔时间

                // Empty interval boxes fall back to fixed pairs: list 20–40, next page 10–30,
                // detail 1–5.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "20";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "40";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "10";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "30";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "1";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "5";
                // Removes a single trailing comma, so "a,b," becomes "a,b" but "a,," becomes "a,".
                if (FilterUrls.Text.Right(1) == ",") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                #endregion
                no = 3;

                #region 保存文本框内容

                Session.Cfg.Username = Username.Text;
                // The password is stored encrypted; SetCfg decrypts it again when the dialog is
                // next opened.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on non-numeric text such as "abc", sending control to the
                // catch block after earlier fields were already assigned.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Timestamp written only when every field above was stored without error.
                Session.LastUpdate = DateTime.Now;

                #endregion

            }
            catch (Exception ex)
            {
                App.Debug($"{no} 错误：{ex.Message}", "YalwaComSv设置:btnOK_Click");
                // Maps the snapshot onto the existing Session.Cfg object, undoing both the partial
                // assignments above and the live edits.
                CfgOnLoad.Adapt(Session.Cfg);
                // Resetting DialogResult keeps the dialog open so the user can correct the input.
                DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmYalwaComSvSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close other than OK, including the window's close button, rolls the live edits
            // back.
            if (DialogResult != DialogResult.OK) CfgOnLoad.Adapt(Session.Cfg);
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// Copies the settings into the controls only; this method assigns nothing back to cfg or
        /// Session.Cfg.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so a stored empty password leaves the box blank instead of keeping the
            // previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The combo box item is matched by exact item text against the stored format.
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

        #endregion

        #region 窗口本地化

        /// <summary>
        /// 窗口本地化
        /// </summary>
        public void TranslateForm()
        {
            // Every visible caption is read from BaseConfig<CT>.Current, so calling this again
            // refreshes the form in the current language.
            CT item = Sunny.UI.BaseConfig<CT>.Current;

            this.Text = item.Options;
            TabOptions.Text = item.Options;
            TabFilters.Text = item.Filters;
            LblLogin.Text = item.Login;
            LblUsername.Text = item.Username;
            LblPassword.Text = item.Password;
            LblOptions.Text = item.Options;
            IsSaveOnlyHasPhone.Text = item.IsSaveOnlyHasPhone;
            LblInterval.Text = item.Interval;
            LblIntervalList.Text = item.GetList;
            LblIntervalNextPage.Text = item.NextPage;
            LblIntervalDetail.Text = item.GetDetail;
            LblSecond1.Text = item.Seconds;
            LblSecond2.Text = item.Seconds;
            LblSecond3.Text = item.Seconds;
            LblFilterUrls.Text = item.FilterBlockedUrls;
            BtnReset.Text = item.ResetDefault;

        }

        public void SetFilterPhoneInitial()
        {
            // Default preview, used when the format or the filter is empty or when building the
            // list throws.
            string info = $"·\t{CT.FilterPhoneInitialNone}";
            try
            {
                // Strips "】" so typed prefixes cannot clash with the closing bracket appended
                // below; the cleaned text is also saved to Session.Cfg at once.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("】", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (! string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // Takes the text between 【 and 】 in the selected format as the common start of
                    // each preview line.
                    string s1 = PhoneFormat.Text.GetBetween("【", "】");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty entries, so "5," yields "5" and "",
                        // and the empty one becomes a line holding only the format part and "】".
                        var ss = FilterPhoneInitial.Text.Split(",", StringSplitOptions.None);
                        List<string> sl = new List<string>();
                        foreach( string s in ss)
                        {
                            sl.Add($"{s1}{s}】");
                        }
                        // With format part "+1 " and filter "5,7", the lines "+1 5】" and "+1 7】"
                        // are joined with a line break and "·" between them.
                        info = string.Join("\r\n·", sl);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("YalwaComSv电话号码种类显示异常：" + ex.Message, "YalwaComSv设置窗口");
            }
            // The PhoneInitial text is always appended as the last bullet, whether the preview was
            // built or left at its default.
            FilterPhoneInitialInfo.Text = info + "\r\n·" + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        #endregion

    }
}
