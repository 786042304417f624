/*
 * Declares a form whose nested CT class holds its caption texts, each with an English default. CT
 * derives from BaseConfig<CT>, so BaseConfig<CT>.Current supplies the texts that the settings
 * dialog shows. The tests check this: for example, Options becomes the dialog's title.
 */
using Sunny.UI;

namespace Obsalin
{
    public class FrmYalwaComSv : UIForm
    {
        /// <summary>
        /// 窗口文字
        /// </summary>
        public class CT : BaseConfig<CT>
        {
            /// <summary>
            /// Unlike the other texts, this one is static, so it belongs to CT itself and not to
            /// the Current instance; the phone-initial preview reads it as
            /// CT.FilterPhoneInitialNone.
            /// </summary>
            public static string FilterPhoneInitialNone { get; set; } = "Any phone number";
            public string Options { get; set; } = "Options";
            public string Filters { get; set; } = "Filters";
            public string Login { get; set; } = "Login";
            public string Username { get; set; } = "Username";
            public string Password { get; set; } = "Password";
            public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone number";
            public string Interval { get; set; } = "Interval";
            public string GetList { get; set; } = "Get list";
            public string GetDetail { get; set; } = "Get detail";
            public string NextPage { get; set; } = "Next page";
            public string Seconds { get; set; } = "seconds";
            public string FilterBlockedUrls { get; set; } = "Blocked URLs";
            public string ResetDefault { get; set; } = "Reset to default";
            public string PhoneInitial { get; set; } = "Only phone numbers that start with these initials are saved";
        }
    }
}
