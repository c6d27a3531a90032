/*
 * Builds the work form and runs a crawl of the listing site on a worker thread. Start resets the
 * session's lists and hands Run to Task.Run. Crawl pages through the search results and reads each
 * user's profile, and Collect turns each profile into a lead or an ignored entry. All run state
 * lives in the shared Session, which the host and the tests read while the worker writes to it.
 * Screen updates go through Ui, and Pause decides between steps whether to go on, so reaching the
 * target or closing the form ends a run at the next wait.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin.Shared;

namespace Obsalin;

/// <summary>
///     The work form: searches the site for a keyword and collects leads from the user profiles.
/// </summary>
public class FrmYelloAe : Form
{
    public readonly AppSession Session;

    /// <summary>
    /// The base URL can be redirected through the environment variable, which is read once when the
    /// form is built, so it must be set before then.
    /// </summary>
    private readonly string siteUrl = Environment.GetEnvironmentVariable("INDONETWORK_URL") ?? "https://www.indonetwork.co.id";

    private readonly string settingsFile;

    private readonly Random random = new Random();

    private readonly ListView lvResults = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

    private readonly ListBox lstLogs = new ListBox { Dock = DockStyle.Bottom, Height = 150 };

    private readonly Label lblCount = new Label { AutoSize = true, Margin = new Padding(10, 6, 3, 0) };

    public FrmYelloAe(Account account, dynamic frmMenu)
    {
        // Settings are kept per account beside the program: code test and id 1 give test-1.json,
        // and with no file the defaults are used.
        settingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, account.Code + "-" + account.Id + ".json");
        var cfg = File.Exists(settingsFile) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(settingsFile)) : new AppSettings();
        Session = new AppSession(account.Code, account.Name, cfg);

        var txtKeyword = new TextBox { Width = 200 };
        txtKeyword.TextChanged += (sender, e) => Session.SearchKeyword = txtKeyword.Text;
        // NumericUpDown rejects a Value outside 0 to 100000, so the session's target limit must be
        // in that range when the form is built.
        var numLimit = new NumericUpDown { Maximum = 100000, Value = Session.TargetLimit };
        numLimit.ValueChanged += (sender, e) => Session.TargetLimit = (int)numLimit.Value;
        var btnSettings = new Button { Name = "btnSettings", Text = "Settings" };
        btnSettings.Click += (sender, e) => EditSettings();
        var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
        top.Controls.AddRange(new Control[] { new Label { Text = "Keyword", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, txtKeyword, new Label { Text = "Target", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, numLimit, btnSettings, lblCount });
        foreach (var column in new[] { "Name", "Phone", "City", "Url" })
        {
            lvResults.Columns.Add(column, 180);
        }

        // Docking is laid out from the last-added control back, so top takes the top edge, lstLogs
        // the bottom, and lvResults, added first, fills what is left.
        Controls.AddRange(new Control[] { lvResults, lstLogs, top });
        ShowCount();
    }

    /// <summary>
    ///     Begins a run on a worker thread unless one is under way.
    /// </summary>
    public void Start()
    {
        if (Session.IsProcessing)
        {
            return;
        }

        // Results and logs start empty each run, but the insert, update and ignored counters are
        // untouched, so they add up across runs until ResetCount.
        Session.SetData(new List<Lead>(), new List<Log>());
        Ui(() =>
        {
            lvResults.Items.Clear();
            lstLogs.Items.Clear();
        });
        // A blank keyword ends here without setting IsProcessing, so no worker starts and anyone
        // polling IsProcessing returns at once.
        if (string.IsNullOrWhiteSpace(Session.SearchKeyword))
        {
            AddLog("No keyword to search for");
            return;
        }

        Session.IsProcessing = true;
        Task.Run(Run);
    }

    public void ResetCount()
    {
        Session.JmlInsert = 0;
        Session.JmlUpdate = 0;
        Session.JmlIgnored = 0;
        Ui(ShowCount);
    }

    private void Run()
    {
        try
        {
            Crawl();
        }
        catch (Exception ex)
        {
            AddLog("Run ended: " + ex.Message);
        }

        AddLog("Done: " + Session.Results.Count + " leads");
        Session.IsProcessing = false;
    }

    /// <summary>
    ///     Reads the search pages and their profiles until the target, an empty page or the form's close.
    /// </summary>
    private void Crawl()
    {
        var cfg = Session.Cfg;
        for (var page = 1; ; page++)
        {
            Session.Page = page;
            // The search answer is read as a JSON array of user ids, and a WebException here is
            // not caught in this method, so it ends the whole run.
            var ids = JsonConvert.DeserializeObject<List<string>>(Get(siteUrl + "/search?keyword=" + Uri.EscapeDataString(Session.SearchKeyword) + "&page=" + page));
            AddLog("Page " + page + ": " + ids.Count + " users");
            // An empty page marks the end: with five ids a page, six matches give pages of 5, 1
            // and then 0.
            if (ids.Count == 0 || !Pause(cfg.IntervalListMin, cfg.IntervalListMax))
            {
                return;
            }

            foreach (var id in ids)
            {
                if (!Pause(cfg.IntervalDetailMin, cfg.IntervalDetailMax))
                {
                    return;
                }

                var target = new LeadTarget { Id = id, Url = siteUrl + "/users/" + id };
                // The target is recorded before its profile is fetched, so a profile that fails to
                // load still counts in Targets.
                Session.Targets.Add(target);
                try
                {
                    Collect(target, JsonConvert.DeserializeObject<IndonetworkUser>(Get(target.Url)).data);
                }
                catch (WebException ex)
                {
                    AddLog("User " + id + " skipped: " + ex.Message);
                }
            }

            if (!Pause(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax))
            {
                return;
            }
        }
    }

    private void Collect(LeadTarget target, IndonetworkUserData user)
    {
        var cfg = Session.Cfg;
        var phone = user.phone ?? "";
        // A leading 0 is swapped for the configured prefix, so 081234567890 with 62 becomes
        // 6281234567890, while an empty phone stays empty.
        if (!string.IsNullOrEmpty(cfg.PhoneFormat) && phone.StartsWith("0"))
        {
            phone = cfg.PhoneFormat + phone.Substring(1);
        }

        // Prefixes are split on commas and trimmed, then matched against the phone after
        // formatting, so with format 62 a filter must start with 62 too.
        var prefixes = (cfg.FilterPhoneInitial ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        // A lead is ignored when a phone is required and missing, or when prefixes are set and
        // none matches, and an empty phone fails any prefix.
        if ((cfg.IsSaveOnlyHasPhone && phone == "") || (prefixes.Length > 0 && !prefixes.Any(prefix => phone.StartsWith(prefix.Trim()))))
        {
            Session.JmlIgnored++;
            AddLog("Ignored: " + user.name);
            return;
        }

        var lead = new Lead { Id = target.Id, Name = user.name, Phone = phone, City = user.showroom_address?.city, Url = target.Url };
        Session.Results.Add(lead);
        // ListIds remembers ids across runs, so an id seen before counts as an update and a new
        // one as an insert.
        if (Session.ListIds.Contains(lead.Id))
        {
            Session.JmlUpdate++;
        }
        else
        {
            Session.JmlInsert++;
            Session.ListIds.Add(lead.Id);
        }

        AddLog("Lead: " + lead.Name);
        Ui(() => lvResults.Items.Add(new ListViewItem(new[] { lead.Name, lead.Phone, lead.City, lead.Url })));
    }

    private string Get(string url)
    {
        using (var client = new WebClient { Encoding = Encoding.UTF8 })
        {
            return client.DownloadString(url);
        }
    }

    /// <summary>
    ///     Waits a random whole number of seconds from min to max; false when the target is reached
    ///     or the form is closed.
    /// </summary>
    private bool Pause(int min, int max)
    {
        // The limit is checked before sleeping, so reaching it ends the run with no further wait.
        if (Session.Results.Count >= Session.TargetLimit)
        {
            return false;
        }

        // Next excludes its upper bound, hence max + 1: min 2 and max 5 wait 2, 3, 4 or 5 seconds,
        // and zero for both waits not at all.
        Thread.Sleep(random.Next(min, max + 1) * 1000);
        // Closing the form disposes it, which ends the run after the current wait.
        return !IsDisposed;
    }

    private void AddLog(string text)
    {
        var log = new Log { Time = DateTime.Now, Text = text };
        Session.Logs.Add(log);
        Ui(() =>
        {
            lstLogs.Items.Add(log.Time.ToString("HH:mm:ss ") + log.Text);
            ShowCount();
        });
    }

    private void ShowCount()
    {
        lblCount.Text = "Insert: " + Session.JmlInsert + "   Update: " + Session.JmlUpdate + "   Ignored: " + Session.JmlIgnored;
    }

    /// <summary>
    ///     Runs a screen update on the UI thread once the form has a window.
    /// </summary>
    private void Ui(Action action)
    {
        // Before the window exists there is nothing to post to, so the action runs on the calling
        // thread unless the form is already disposed.
        if (!IsHandleCreated)
        {
            if (!IsDisposed)
            {
                action();
            }

            return;
        }

        try
        {
            BeginInvoke(action);
        }
        catch (InvalidOperationException)
        {
            // The form was closed meanwhile.
        }
    }

    private void EditSettings()
    {
        // The settings form edits its own copy, so Cancel leaves Session.Cfg as it was.
        using (var frm = new FrmIndonetworkCoIdSetting(Session.Cfg))
        {
            frm.ShowDialog(this);
            // Only OK replaces the session's settings and writes them to the account's file, which
            // the next form for that account reads back.
            if (frm.IsOK)
            {
                Session.Cfg = frm.Settings;
                File.WriteAllText(settingsFile, JsonConvert.SerializeObject(frm.Settings, Formatting.Indented));
            }
        }
    }
}
