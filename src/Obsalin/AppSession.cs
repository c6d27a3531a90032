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
    private string codelsn;

    /// <summary>
    ///     The name
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string namelsn;

    /// <summary>
    ///     The last process
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string lastProcessn;

    /// <summary>
    ///     The search keyword
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string searchKeywordn;

    /// <summary>
    ///     The category
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string categoryn;

    /// <summary>
    ///     The target limit
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int targetLimitn;

    /// <summary>
    ///     The is debug
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isDebugn;

    /// <summary>
    ///     The is load image
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isLoadImagen;

    /// <summary>
    ///     The page
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int pagen;

    /// <summary>
    ///     The scroll ke
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int scrollKen;

    /// <summary>
    ///     The is processing
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isProcessingn;

    /// <summary>
    ///     The is stop scroll
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isStopScrolln;

    /// <summary>
    ///     The CFG
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private AppSettings cfgn;

    /// <summary>
    ///     The targets
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<LeadTarget> targetsn;

    /// <summary>
    ///     The results
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<Lead> resultsn;

    /// <summary>
    ///     The logs
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<Log> logsn;

    /// <summary>
    ///     The list ids
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<string> listIdsn;

    /// <summary>
    ///     The list ids string
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.List<string> listIdsStrn;

    /// <summary>
    ///     The jml insert
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int jmlInsertn;

    /// <summary>
    ///     The jml update
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int jmlUpdaten;

    /// <summary>
    ///     The jml ignored
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int jmlIgnoredn;

    /// <summary>
    ///     The last update
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime lastUpdaten;

    /// <summary>
    ///     Codes this instance.
    /// </summary>
    /// <returns>String.</returns>
    public string Code
    {
        get => codelsn;
        set => codelsn = value;
    }

    /// <summary>
    ///     Names this instance.
    /// </summary>
    /// <returns>String.</returns>
    public string Name
    {
        get => namelsn;
        set => namelsn = value;
    }

    /// <summary>
    ///     Lasts the process.
    /// </summary>
    /// <returns>String.</returns>
    public string LastProcess
    {
        get => lastProcessn;
        set => lastProcessn = value;
    }

    /// <summary>
    ///     Searches the keyword.
    /// </summary>
    /// <returns>String.</returns>
    public string SearchKeyword
    {
        get => searchKeywordn;
        set => searchKeywordn = value;
    }

    /// <summary>
    ///     Categories this instance.
    /// </summary>
    /// <returns>String.</returns>
    public string Category
    {
        get => categoryn;
        set => categoryn = value;
    }

    /// <summary>
    ///     Targets the limit.
    /// </summary>
    /// <returns>Int32.</returns>
    public int TargetLimit
    {
        get => targetLimitn;
        set => targetLimitn = value;
    }

    /// <summary>
    ///     Determines whether this instance is debug.
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsDebug
    {
        get => isDebugn;
        set => isDebugn = value;
    }

    /// <summary>
    ///     Determines whether [is load image].
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsLoadImage
    {
        get => isLoadImagen;
        set => isLoadImagen = value;
    }

    /// <summary>
    ///     Pages this instance.
    /// </summary>
    /// <returns>Int32.</returns>
    public int Page
    {
        get => pagen;
        set => pagen = value;
    }

    /// <summary>
    ///     Scrolls the ke.
    /// </summary>
    /// <returns>Int32.</returns>
    public int ScrollKe
    {
        get => scrollKen;
        set => scrollKen = value;
    }

    /// <summary>
    ///     Determines whether this instance is processing.
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsProcessing
    {
        get => isProcessingn;
        set => isProcessingn = value;
    }

    /// <summary>
    ///     Determines whether [is stop scroll].
    /// </summary>
    /// <returns>Bool.</returns>
    public bool IsStopScroll
    {
        get => isStopScrolln;
        set => isStopScrolln = value;
    }

    /// <summary>
    ///     CFGs this instance.
    /// </summary>
    /// <returns>AppSettings.</returns>
    public AppSettings Cfg
    {
        get => cfgn;
        set => cfgn = value;
    }

    /// <summary>
    ///     Targets this instance.
    /// </summary>
    /// <returns>List&lt;LeadTarget&gt;.</returns>
    public System.Collections.Generic.List<LeadTarget> Targets
    {
        get => targetsn;
        set => targetsn = value;
    }

    /// <summary>
    ///     Resultses this instance.
    /// </summary>
    /// <returns>List&lt;Lead&gt;.</returns>
    public System.Collections.Generic.List<Lead> Results
    {
        get => resultsn;
        set => resultsn = value;
    }

    /// <summary>
    ///     Logses this instance.
    /// </summary>
    /// <returns>List&lt;Log&gt;.</returns>
    public System.Collections.Generic.List<Log> Logs
    {
        get => logsn;
        set => logsn = value;
    }

    /// <summary>
    ///     Lists the ids.
    /// </summary>
    /// <returns>List&lt;String&gt;.</returns>
    public System.Collections.Generic.List<string> ListIds
    {
        get => listIdsn;
        set => listIdsn = value;
    }

    /// <summary>
    ///     Lists the ids string.
    /// </summary>
    /// <returns>List&lt;String&gt;.</returns>
    public System.Collections.Generic.List<string> ListIdsStr
    {
        get => listIdsStrn;
        set => listIdsStrn = value;
    }

    /// <summary>
    ///     Jmls the insert.
    /// </summary>
    /// <returns>Int32.</returns>
    public int JmlInsert
    {
        get => jmlInsertn;
        set => jmlInsertn = value;
    }

    /// <summary>
    ///     Jmls the update.
    /// </summary>
    /// <returns>Int32.</returns>
    public int JmlUpdate
    {
        get => jmlUpdaten;
        set => jmlUpdaten = value;
    }

    /// <summary>
    ///     Jmls the ignored.
    /// </summary>
    /// <returns>Int32.</returns>
    public int JmlIgnored
    {
        get => jmlIgnoredn;
        set => jmlIgnoredn = value;
    }

    /// <summary>
    ///     Last Updates this instance.
    /// </summary>
    /// <returns>DateTime.</returns>
    public System.DateTime LastUpdate
    {
        get => lastUpdaten;
        set => lastUpdaten = value;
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
