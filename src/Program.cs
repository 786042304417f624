using System.Windows.Forms;
using Microsoft.Web.WebView2.DevToolsProtocolExtension;
using Serenity.Services;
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
}
