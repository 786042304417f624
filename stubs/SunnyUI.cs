// Stand-in for SunnyUI (Sunny.UI), which NuGet does not serve here: only the members that Obsalin
// calls, each control a plain Windows Forms control, and BaseConfig<T> read from T's JSON file.
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Sunny.UI
{
    public class UIForm : Form
    {
    }

    /// <summary>A form with an OK and a Cancel button at its bottom that close it with their result.</summary>
    public class UIEditForm : UIForm
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            btnOK.SetBounds(bottom.Width - 190, 10, 85, 26);
            btnCancel.SetBounds(bottom.Width - 95, 10, 85, 26);
            btnOK.Anchor = btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bottom.Controls.Add(btnOK);
            bottom.Controls.Add(btnCancel);
            Controls.Add(bottom);
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>One instance per type, read from the type's JSON file in the program's folder when it is there.</summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        static T current;

        public static T Current
        {
            get
            {
                if (current == null)
                {
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(T).Name + ".json");
                    current = File.Exists(file) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(file)) : new T();
                }
                return current;
            }
        }
    }
}
