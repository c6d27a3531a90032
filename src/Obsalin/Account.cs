namespace Obsalin;

/// <summary>
///     The account that the host hands to the plug-in.
/// </summary>
public class Account
{
    public string Code { get; set; }

    public string Id { get; set; }

    public string Name { get; set; }
}
