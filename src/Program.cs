using System.Windows.Forms;
using Sunny.UI;
using Microsoft.Web.WebView2.Core;
using Mapster;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using static System.Net.WebRequestMethods;
using System.Net.Http;
using File = System.IO.File;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Drawing.Printing;
using System.IO;

namespace Obsalin
{
    public partial class FrmYalwaComSvSetting : UIEditForm
    {
    }

    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开设置窗口，确定后输出保存的设置。
        /// </summary>
        [System.STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var session = new AppSession("YalwaComSv", "Yalwa.com.sv", new AppSettings());
            using (var form = new FrmYalwaComSvSetting(session))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    System.Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
            }
        }
    }
}
