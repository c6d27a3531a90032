namespace Obsalin.Shared;

/// <summary>
///     One step of a run.
/// </summary>
public class Log
{
    public System.DateTime Time { get; set; }

    public string Text { get; set; }
}
