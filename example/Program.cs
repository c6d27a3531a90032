/*
 * Does the host program's part, which is not in this code: makes the menu window, loads the
 * plug-in for the account given as arguments (code, id) and calls it through IPlugin2.
 */
using System;
using System.Windows.Forms;
using Obsalin;

namespace Example;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        var account = new Account { Code = args.Length > 0 ? args[0] : "demo", Id = args.Length > 1 ? args[1] : "1", Name = "Demo" };
        var frmMenu = new Form { Width = 330, Height = 80 };
        IPlugin2 plugin = new AppPlugin(account, frmMenu);
        frmMenu.Text = plugin.Name();
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
        var start = new Button { Text = "Start" };
        start.Click += async (sender, e) => await plugin.Start();
        var reset = new Button { Text = "Reset count" };
        reset.Click += (sender, e) => plugin.ResetCount();
        var stop = new Button { Text = "Stop" };
        stop.Click += (sender, e) => plugin.Stop();
        buttons.Controls.AddRange(new Control[] { start, reset, stop });
        frmMenu.Controls.Add(buttons);
        frmMenu.Shown += (sender, e) => plugin.PluginForm().Show();
        Application.Run(frmMenu);
    }
}
