namespace Obsalin.Shared;

/// <summary>
///     A user profile found by a search, still to be read.
/// </summary>
public class LeadTarget
{
    public string Id { get; set; }

    public string Url { get; set; }
}
