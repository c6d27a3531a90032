/*
 * Stand-in for the listing site, which can't be reached here: a small web server on 127.0.0.1
 * that answers from users.json beside it.
 *   GET /search?keyword=K&page=N  the ids of the users whose name or about holds K, five a page
 *   GET /users/{id}               {"data": user}, or 404
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IndonetworkSite;

public static class Program
{
    public static void Main(string[] args)
    {
        Start(int.Parse(args[0]));
        Console.WriteLine("Serving on http://127.0.0.1:" + args[0] + "/");
        Thread.Sleep(Timeout.Infinite);
    }

    public static HttpListener Start(int port)
    {
        var users = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.json")));
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                try
                {
                    Answer(listener.GetContext(), users);
                }
                catch (Exception)
                {
                    // The listener was stopped, or a request could not be read.
                }
            }
        }) { IsBackground = true }.Start();
        return listener;
    }

    private static void Answer(HttpListenerContext context, JArray users)
    {
        var request = context.Request;
        object body = null;
        if (request.Url.AbsolutePath == "/search")
        {
            var keyword = request.QueryString["keyword"] ?? "";
            var page = int.Parse(request.QueryString["page"] ?? "1");
            body = users.Where(user => new[] { "name", "about" }.Any(field => ((string)user[field] ?? "").IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0))
                .Skip((page - 1) * 5).Take(5).Select(user => (int)user["id"]).ToArray();
        }
        else if (request.Url.AbsolutePath.StartsWith("/users/"))
        {
            var user = users.FirstOrDefault(u => (string)u["id"] == request.Url.AbsolutePath.Substring(7));
            body = user == null ? null : new { data = user };
        }

        context.Response.StatusCode = body == null ? 404 : 200;
        var bytes = Encoding.UTF8.GetBytes(body == null ? "Not found" : JsonConvert.SerializeObject(body));
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}
