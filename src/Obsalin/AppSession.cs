using Obsalin.Shared;

namespace Obsalin;



/// <summary>
///     Class untuk mengatur konfigurasi aplikasi.
/// </summary>
public class AppSession
{
    /// <summary>
    ///     The code
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string code;

    /// <summary>
    ///     The name
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string name;

    /// <summary>
    ///     The last process
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string lastProcess;

    /// <summary>
    ///     The search keyword
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string searchKeyword;

    /// <summary>
    ///     The category
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string category;

    /// <summary>
    ///     The target limit
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int targetLimit;

    /// <summary>
    ///     The is debug
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isDebug;

    /// <summary>
    ///     The is load image
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isLoadImage;

    /// <summary>
    ///     The page
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int page;

    /// <summary>
    ///     The scroll ke
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int scrollKe;

    /// <summary>
    ///     The is processing
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isProcessing;

    /// <summary>
    ///     The is stop scroll
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isStopScroll;

    /// <summary>
    ///     The CFG
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private AppSettings cfg;

    /// <summary>
    ///     The targets
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<LeadTarget> targets;

    /// <summary>
    ///     The results
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<Lead> results;

    /// <summary>
    ///     The logs
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<Log> logs;

    /// <summary>
    ///     The list ids
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<string> listIds;

    /// <summary>
    ///     The list ids string
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<string> listIdsStr;

    /// <summary>
    ///     The jml insert
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int jmlInsert;

    /// <summary>
    ///     The jml update
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int jmlUpdate;

    /// <summary>
    ///     The jml ignored
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int jmlIgnored;

    /// <summary>
    ///     The last update
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime lastUpdate;

    /// <summary>
    ///     Codes this instance.
    /// </summary>
    /// <returns>String.</returns>
    public string Code
    {
        get => code;
        set => code = value;
    }

    /// <summary>
    ///     Names this instance.
    /// </summary>
    /// <returns>String.</returns>
    public string Name
    {
        get => name;
        set => name = value;
    }

    /// <summary>
    ///     Lasts the process.
    /// </summary>
    /// <returns>String.</returns>
    public string LastProcess
    {
        get => lastProcess;
        set => lastProcess = value;
    }

    /// <summary>
    ///     Searches the keyword.
    /// </summary>
    /// <returns>String.</returns>
    public string SearchKeyword
    {
        get => searchKeyword;
        set => searchKeyword = value;
    }

    /// <summary>
    ///     Categories this instance.
    /// </summary>
    /// <returns>String.</returns>
    public string Category
    {
        get => category;
        set => category = value;
    }

    /// <summary>
    ///     Targets the limit.
    /// </summary>
    /// <returns>Int32.</returns>
    public int TargetLimit
    {
        get => targetLimit;
        set => targetLimit = value;
    }

    /// <summary>
    ///     Determines whether this instance is debug.
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsDebug
    {
        get => isDebug;
        set => isDebug = value;
    }

    /// <summary>
    ///     Determines whether [is load image].
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsLoadImage
    {
        get => isLoadImage;
        set => isLoadImage = value;
    }

    /// <summary>
    ///     Pages this instance.
    /// </summary>
    /// <returns>Int32.</returns>
    public int Page
    {
        get => page;
        set => page = value;
    }

    /// <summary>
    ///     Scrolls the ke.
    /// </summary>
    /// <returns>Int32.</returns>
    public int ScrollKe
    {
        get => scrollKe;
        set => scrollKe = value;
    }

    /// <summary>
    ///     Determines whether this instance is processing.
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsProcessing
    {
        get => isProcessing;
        set => isProcessing = value;
    }

    /// <summary>
    ///     Determines whether [is stop scroll].
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsStopScroll
    {
        get => isStopScroll;
        set => isStopScroll = value;
    }

    /// <summary>
    ///     CFGs this instance.
    /// </summary>
    /// <returns>AppSettings.</returns>
    public AppSettings Cfg
    {
        get => cfg;
        set => cfg = value;
    }

    /// <summary>
    ///     Targets this instance.
    /// </summary>
    /// <returns>List&lt;LeadTarget&gt;.</returns>
    public System.Collections.Generic.List<LeadTarget> Targets
    {
        get => targets;
        set => targets = value;
    }

    /// <summary>
    ///     Resultses this instance.
    /// </summary>
    /// <returns>List&lt;Lead&gt;.</returns>
    public System.Collections.Generic.List<Lead> Results
    {
        get => results;
        set => results = value;
    }

    /// <summary>
    ///     Logses this instance.
    /// </summary>
    /// <returns>List&lt;Log&gt;.</returns>
    public System.Collections.Generic.List<Log> Logs
    {
        get => logs;
        set => logs = value;
    }

    /// <summary>
    ///     Lists the ids.
    /// </summary>
    /// <returns>List&lt;String&gt;.</returns>
    public System.Collections.Generic.List<string> ListIds
    {
        get => listIds;
        set => listIds = value;
    }

    /// <summary>
    ///     Lists the ids string.
    /// </summary>
    /// <returns>List&lt;String&gt;.</returns>
    public System.Collections.Generic.List<string> ListIdsStr
    {
        get => listIdsStr;
        set => listIdsStr = value;
    }

    /// <summary>
    ///     Jmls the insert.
    /// </summary>
    /// <returns>Int32.</returns>
    public int JmlInsert
    {
        get => jmlInsert;
        set => jmlInsert = value;
    }

    /// <summary>
    ///     Jmls the update.
    /// </summary>
    /// <returns>Int32.</returns>
    public int JmlUpdate
    {
        get => jmlUpdate;
        set => jmlUpdate = value;
    }

    /// <summary>
    ///     Jmls the ignored.
    /// </summary>
    /// <returns>Int32.</returns>
    public int JmlIgnored
    {
        get => jmlIgnored;
        set => jmlIgnored = value;
    }

    /// <summary>
    ///     Last Updates this instance.
    /// </summary>
    /// <returns>DateTime.</returns>
    public System.DateTime LastUpdate
    {
        get => lastUpdate;
        set => lastUpdate = value;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="AppSession" /> class.
    /// </summary>
    /// <param name="code">    The code.</param>
    /// <param name="name">    The name.</param>
    /// <param name="cfg">     The CFG.</param>
    public AppSession(string code, string name, AppSettings cfg)
    {
        Code = code;
        Name = name;
        LastProcess = "";
        SearchKeyword = "";
        Category = "غير محدد";
        TargetLimit = 10;
        IsDebug = false;
        IsLoadImage = false;
        Page = -1;
        ScrollKe = -1;
        IsProcessing = false;
        IsStopScroll = false;
        Cfg = cfg;
        Targets = new System.Collections.Generic.List<LeadTarget>();
        Results = new System.Collections.Generic.List<Lead>();
        Logs = new System.Collections.Generic.List<Log>();
        ListIds = new System.Collections.Generic.List<string>();
        ListIdsStr = new System.Collections.Generic.List<string>();
        JmlInsert = 0;
        JmlUpdate = 0;
        JmlIgnored = 0;
        LastUpdate = System.DateTime.UtcNow;
    }

    /// <summary>
    ///     Sets the data.
    /// </summary>
    /// <param name="results">The results.</param>
    /// <param name="logs">   The logs.</param>
    public void SetData(System.Collections.Generic.List<Lead> results, System.Collections.Generic.List<Log> logs)
    {
        Results = results;
        Logs = logs;
        LastUpdate = System.DateTime.UtcNow;
    }
}
