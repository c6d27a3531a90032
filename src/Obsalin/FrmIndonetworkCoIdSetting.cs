using Obsalin.Shared;

using Sunny.UI;

namespace Obsalin;



/// <summary>
///     Class untuk mengatur konfigurasi Indonetwork Co Id.
/// </summary>
public partial class FrmIndonetworkCoIdSetting : UIEditForm
{
}
