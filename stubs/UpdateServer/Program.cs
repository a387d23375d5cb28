// Stands in for the update (resource) server: serves a folder (appVersion.dat, ver/<n>/version.dat, ver/<n>/<file>) over HTTP on 127.0.0.1, and logs the reports posted to it.
using System.Net;
using System.Runtime.InteropServices;

// Usage: UpdateServer [port] [folder]
int port = args.Length > 0 ? int.Parse(args[0]) : 9001;
string root = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
var http = new HttpListener();
http.Prefixes.Add($"http://127.0.0.1:{port}/");
http.Start();
Console.WriteLine($"UpdateServer: {root} at http://127.0.0.1:{port}/");
using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; http.Stop(); });
Console.CancelKeyPress += (_, e) => { e.Cancel = true; http.Stop(); };
while (true)
{
    HttpListenerContext ctx;
    try { ctx = await http.GetContextAsync(); }
    catch { break; }
    _ = Task.Run(() => Serve(ctx));
}
Console.WriteLine("UpdateServer: stopped");

void Serve(HttpListenerContext ctx)
{
    var req = ctx.Request;
    var res = ctx.Response;
    try
    {
        // The path alone names the file: a query such as ?ver=123 is ignored, doubled slashes count as one.
        var parts = Uri.UnescapeDataString(req.Url.AbsolutePath).Split('/', StringSplitOptions.RemoveEmptyEntries);
        string file = Path.GetFullPath(Path.Combine(root, Path.Combine(parts)));
        // A POST is a report the client sends (error reports, milestones): it is logged and answered "ok".
        if (req.HttpMethod == "POST")
        {
            string body = new StreamReader(req.InputStream).ReadToEnd();
            Console.WriteLine($"POST {req.Url.PathAndQuery}: {body}");
            res.OutputStream.Write("ok"u8);
        }
        else if (req.HttpMethod != "GET" && req.HttpMethod != "HEAD") res.StatusCode = 405;
        else if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file)) res.StatusCode = 404;
        else
        {
            byte[] data = File.ReadAllBytes(file);
            // "Range: bytes=N-" resumes a download (HttpDldFile.Download).
            string range = req.Headers["Range"];
            long from = 0;
            if (range != null && range.StartsWith("bytes=") && range.EndsWith('-')
                && long.TryParse(range[6..^1], out from) && from < data.Length)
            {
                res.StatusCode = 206;
                res.AddHeader("Content-Range", $"bytes {from}-{data.Length - 1}/{data.Length}");
            }
            else from = 0;
            res.ContentType = "application/octet-stream";
            res.ContentLength64 = data.Length - from;
            if (req.HttpMethod == "GET") res.OutputStream.Write(data, (int)from, (int)(data.Length - from));
        }
        Console.WriteLine($"{req.HttpMethod} {req.Url.PathAndQuery} {res.StatusCode}");
    }
    catch (Exception e) { Console.WriteLine($"{req.Url.PathAndQuery}: {e.Message}"); }
    finally { try { res.Close(); } catch { } }
}
