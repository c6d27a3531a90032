using System.Windows.Forms;

namespace Obsalin;

/// <summary>
///     Wraps the work form, which fills it, and names the account in its title.
/// </summary>
public class FrmTemplate : Form
{
    public FrmTemplate(Account account, dynamic frmMenu, FrmYelloAe frmPlugin)
    {
        Text = account.Code + " - " + account.Name;
        Width = 900;
        Height = 600;
        frmPlugin.TopLevel = false;
        frmPlugin.FormBorderStyle = FormBorderStyle.None;
        frmPlugin.Dock = DockStyle.Fill;
        Controls.Add(frmPlugin);
        frmPlugin.Show();
    }
}
