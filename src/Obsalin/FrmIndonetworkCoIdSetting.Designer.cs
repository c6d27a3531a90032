using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin;

public partial class FrmIndonetworkCoIdSetting
{
    /// <summary>
    ///     The copy of the settings that the form edits; the caller takes it on OK.
    /// </summary>
    public AppSettings Settings { get; }

    public FrmIndonetworkCoIdSetting(AppSettings settings)
    {
        Text = "Indonetwork Co Id";
        Width = 450;
        Height = 500;
        Settings = JsonConvert.DeserializeObject<AppSettings>(JsonConvert.SerializeObject(settings));
        var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = Settings };
        Controls.Add(grid);
        grid.BringToFront();
    }
}
