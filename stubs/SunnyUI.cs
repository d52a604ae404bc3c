// Stand-in for SunnyUI (Sunny.UI), which no package registry here serves: the controls and the
// BaseConfig<T> that the settings dialog and CT use, as plain Windows Forms controls.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }

    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    // A dialog with OK and Cancel; the derived form wires btnOK to its own btnOK_Click, which runs
    // before the dialog closes with DialogResult.OK.
    public class UIEditForm : Form
    {
        protected UISymbolButton btnOK = new UISymbolButton { Text = "OK", DialogResult = DialogResult.OK, Name = "btnOK" };
        protected UISymbolButton btnCancel = new UISymbolButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "btnCancel" };

        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
