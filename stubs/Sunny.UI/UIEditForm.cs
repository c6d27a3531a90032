/*
 * Stand-in for SunnyUI's UIEditForm, which the NuGet registry here does not serve: a plain Form
 * with OK and Cancel at the bottom; IsOK tells whether it was closed with OK.
 */
using System.Windows.Forms;

namespace Sunny.UI;

public class UIEditForm : Form
{
    public bool IsOK { get; private set; }

    public UIEditForm()
    {
        var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
        var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        ok.Click += (sender, e) => IsOK = true;
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
        buttons.Controls.AddRange(new Control[] { cancel, ok });
        Controls.Add(buttons);
        AcceptButton = ok;
        CancelButton = cancel;
    }
}
