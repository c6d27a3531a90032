/*
 * Drives the plug-in end to end against a local HTTP server from the IndonetworkSite project,
 * which serves users.json on a free loopback port and is started once for the class. Each test
 * builds a plug-in the way the host does, passing the site URL through an environment variable and
 * setting every pause to zero. It then starts a run and polls IsProcessing until the worker ends.
 * The expected ids, phones and counts follow from the users in users.json and the server's five
 * results a page.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests;

public class PluginTests
{
    private static readonly string SiteUrl = StartSite();

    private static string StartSite()
    {
        // Binding port 0 lets the OS pick a free port, and the probe is stopped so the server can
        // take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        IndonetworkSite.Program.Start(port);
        return "http://127.0.0.1:" + port;
    }

    /// <summary>
    ///     A plug-in as the host makes it, pointed at the given site, with no pauses.
    /// </summary>
    private static AppPlugin NewPlugin(string siteUrl = null)
    {
        // This must be set before the plug-in is built, since the work form reads the URL when it
        // is constructed.
        Environment.SetEnvironmentVariable("INDONETWORK_URL", siteUrl ?? SiteUrl);
        var plugin = new AppPlugin(new Account { Code = "test", Id = "1", Name = "Test" }, null);
        var cfg = plugin.FrmPlugin.Session.Cfg;
        // Zero for every min and max makes each pause return without sleeping.
        cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = 0;
        return plugin;
    }

    private static AppSession Run(AppPlugin plugin, string keyword = "furniture", bool stop = false)
    {
        var session = plugin.FrmPlugin.Session;
        session.SearchKeyword = keyword;
        // Waiting on Start only covers the launch while the crawl goes on on a worker thread,
        // hence the poll below with a 30 second cap.
        plugin.Start().Wait();
        if (stop)
        {
            plugin.Stop();
        }

        var watch = Stopwatch.StartNew();
        while (session.IsProcessing && watch.Elapsed.TotalSeconds < 30)
        {
            Thread.Sleep(10);
        }

        Assert.False(session.IsProcessing);
        return session;
    }

    [Fact]
    public void Plugin_names_account_wraps_work_form_and_stops()
    {
        var plugin = NewPlugin();
        Assert.StartsWith("test", plugin.Name());
        Assert.EndsWith("1", plugin.Name());
        Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
        plugin.Stop();
        // Stop disposes the work form, which is what ends a run at its next pause.
        Assert.True(plugin.FrmPlugin.IsDisposed);
    }

    [Fact]
    public void Start_collects_leads_of_keyword_across_pages()
    {
        var session = Run(NewPlugin());
        Assert.Equal(new[] { "101", "102", "103", "104", "105", "106" }, session.Results.Select(lead => lead.Id));
        Assert.Equal(6, session.Targets.Count);
        var lead = session.Results[0];
        Assert.Equal(("Jati Furniture Jepara", "081234567890", "Jepara", SiteUrl + "/users/101"), (lead.Name, lead.Phone, lead.City, lead.Url));
        Assert.Equal((6, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        // Six matches at five a page give pages of 5, 1 and 0 ids, and the empty third page ends
        // the crawl.
        Assert.Contains(session.Logs, log => log.Text.StartsWith("Page 3: 0"));
    }

    /// <summary>
    /// Each row gives settings, the phones of the kept leads in order and the ignored count; the
    /// double space in the third row is a lead with no phone, which format 62 leaves empty, and the
    /// fourth keeps only 6281234567890 because the filter is matched after formatting.
    /// </summary>
    [Theory]
    [InlineData(true, "", "", "081234567890 085711112222 0218889999 081398765432 087755554444", 1)]
    [InlineData(false, "0812, 0813", "", "081234567890 081398765432", 4)]
    [InlineData(false, "", "62", "6281234567890 6285711112222  62218889999 6281398765432 6287755554444", 0)]
    [InlineData(false, "62812", "62", "6281234567890", 5)]
    public void Start_applies_phone_rules(bool onlyHasPhone, string filter, string format, string phones, int ignored)
    {
        var plugin = NewPlugin();
        var cfg = plugin.FrmPlugin.Session.Cfg;
        cfg.IsSaveOnlyHasPhone = onlyHasPhone;
        cfg.FilterPhoneInitial = filter;
        cfg.PhoneFormat = format;
        var session = Run(plugin);
        // Join puts one space between phones, so an empty phone shows as two spaces in a row.
        Assert.Equal(phones, string.Join(" ", session.Results.Select(lead => lead.Phone)));
        Assert.Equal(ignored, session.JmlIgnored);
    }

    [Fact]
    public void Start_stops_at_target_limit()
    {
        var plugin = NewPlugin();
        plugin.FrmPlugin.Session.TargetLimit = 3;
        var session = Run(plugin);
        // With a limit of 3 the pause before the fourth profile ends the run, so page 2 is never
        // fetched.
        Assert.Equal(3, session.Results.Count);
        Assert.DoesNotContain(session.Logs, log => log.Text.StartsWith("Page 2"));
    }

    [Fact]
    public void Second_run_counts_updates_and_reset_count_zeroes_counters()
    {
        var plugin = NewPlugin();
        Run(plugin);
        var session = Run(plugin);
        Assert.Equal(6, session.Results.Count);
        // Start does not reset the counters, so the second run adds six updates to the first run's
        // six inserts.
        Assert.Equal((6, 6), (session.JmlInsert, session.JmlUpdate));
        plugin.ResetCount();
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
    }

    /// <summary>
    /// Port 1 on loopback has no server, so the search request fails and Run logs it, while a blank
    /// keyword is refused by Start, which only logs.
    /// </summary>
    [Theory]
    [InlineData("furniture", "http://127.0.0.1:1")]
    [InlineData(" ", null)]
    public void Start_logs_site_down_or_empty_keyword_without_leads(string keyword, string siteUrl)
    {
        var session = Run(NewPlugin(siteUrl), keyword);
        Assert.Empty(session.Results);
        // Targets stays empty in both cases because no search page is read.
        Assert.Empty(session.Targets);
        Assert.NotEmpty(session.Logs);
    }

    [Fact]
    public void Stop_ends_a_run_under_way()
    {
        var plugin = NewPlugin();
        // A one-second detail pause gives Stop time to close the form before the first profile is
        // read, so Pause reports the form closed.
        plugin.FrmPlugin.Session.Cfg.IntervalDetailMin = 1;
        plugin.FrmPlugin.Session.Cfg.IntervalDetailMax = 1;
        Assert.Empty(Run(plugin, stop: true).Results);
    }

    [Fact]
    public void IndonetworkUser_reads_showroom_address_and_images()
    {
        var user = JsonConvert.DeserializeObject<IndonetworkUser>(new WebClient().DownloadString(SiteUrl + "/users/101")).data;
        Assert.Equal(("Jepara", "Jawa Tengah"), (user.showroom_address.city, user.showroom_address.state));
        Assert.Equal((9001L, 480, "/images/9001.jpg"), (user.images[0].id, user.images[0].height, user.images[0].url));
    }

    [Fact]
    public void Settings_ok_reaches_session_and_is_kept_cancel_changes_nothing()
    {
        var account = new Account { Code = "settings", Id = "7" };
        // The work form names its settings file from the account code and id, and deleting it
        // first starts the test from defaults.
        var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings-7.json");
        File.Delete(file);
        var plugin = new AppPlugin(account, null);
        plugin.PluginForm().Show();
        var button = (Button)plugin.FrmPlugin.Controls.Find("btnSettings", true)[0];
        EditSettings(button, ok: true);
        Assert.Equal("62", plugin.FrmPlugin.Session.Cfg.PhoneFormat);
        // A change made only in memory survives Cancel, while a fresh form for the same account
        // reads 62 back from the file written on OK.
        plugin.FrmPlugin.Session.Cfg.PhoneFormat = "1";
        EditSettings(button, ok: false);
        Assert.Equal("1", plugin.FrmPlugin.Session.Cfg.PhoneFormat);
        Assert.Equal("62", new FrmYelloAe(account, null).Session.Cfg.PhoneFormat);
        plugin.PluginForm().Close();
        File.Delete(file);
    }

    /// <summary>
    ///     Presses the Settings button, sets the phone format to 62 in the form and closes it with OK or Cancel.
    /// </summary>
    private static void EditSettings(Button button, bool ok)
    {
        // ShowDialog blocks inside PerformClick, so a WinForms timer, ticking through the dialog's
        // message loop on this thread, finds the open dialog and closes it.
        using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                var frm = Application.OpenForms.OfType<FrmIndonetworkCoIdSetting>().FirstOrDefault();
                if (frm != null)
                {
                    // Stopping first keeps later ticks from acting on the same dialog or on
                    // another one.
                    timer.Stop();
                    // This sets the form's own copy of the settings, which is what the OK path
                    // hands to the session.
                    frm.Settings.PhoneFormat = "62";
                    (ok ? frm.AcceptButton : frm.CancelButton).PerformClick();
                }
            };
            timer.Start();
            button.PerformClick();
        }
    }
}
