using System.Threading.Tasks;

namespace Obsalin;

/// <summary>
///     The contract through which the host program calls a plug-in.
/// </summary>
public interface IPlugin2
{
    string Name();

    FrmTemplate PluginForm();

    void Stop();

    void ResetCount();

    Task Start();
}
