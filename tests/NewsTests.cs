namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

public class NewsTests
{
    const string Feed = @"[
        { ""title"": ""Second"", ""text"": ""Newer \""news\"""", ""link"": { ""title"": ""Read more"", ""uri"": ""https://example.org/2"" } },
        { ""title"": ""First"", ""text"": ""Older news"" }
    ]";

    [Fact]
    public void FeedParsing()
    {
        var entries = NewsFeed.Load(Feed).NewsEntries;

        // Newest first in the file, oldest first in the list: the panel opens on the last one.
        Assert.Equal(new[] { "First", "Second" }, new[] { entries[0].Title, entries[1].Title });
        Assert.Equal("Newer \"news\"", entries[1].Text);
        Assert.False(entries[0].GetExternalLink().HasValue());
        Assert.Equal("https://example.org/2", entries[1].GetExternalLink().Value().Uri);
        Assert.Equal("Read more", entries[1].GetExternalLink().Value().Title);
        Assert.ThrowsAny<Exception>(() => NewsFeed.Load("{ \"title\": \"not a list\" }"));
    }

    [Fact]
    public void CacheFallback()
    {
        string dir = Directory.CreateTempSubdirectory("news-tests-").FullName;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        File.WriteAllText(Path.Combine(dir, "settings.txt"), "ServerAddress=http://127.0.0.1:" + port + "/\n");
        GameState.Session = SessionInfo.Load(Path.Combine(dir, "settings.txt"));
        Logger.Instance.PlatformSpecificDataPath = dir;
        var kind = GameConfig.IsDebug ? TextSources.SourceKind.TestNews : TextSources.SourceKind.News;
        var lines = TextSources.GetLines(kind);

        var server = new HttpListener();
        server.Prefixes.Add("http://127.0.0.1:" + port + "/");
        server.Start();
        Task.Run(() => Serve(server, new Dictionary<string, string> { { "/News.txt", Feed }, { "/TestNews.txt", Feed } }));
        // Failed until a load fills it: there is no cache yet, so only the server can.
        lines.SetFailed();
        TextSources.LoadAll();
        WaitWhile(() => lines.State() == LoadState.Failed);
        Assert.Equal(Feed, lines.Value());
        server.Stop();

        // A new load with the server down reads the cached copy.
        lines.SetFailed();
        TextSources.LoadAll();
        WaitWhile(() => lines.State() == LoadState.Failed);
        Assert.Equal(LoadState.Ready, lines.State());
        Assert.Equal("Second", NewsFeed.Load(lines.Value()).NewsEntries[1].Title);
    }

    static void Serve(HttpListener server, Dictionary<string, string> files)
    {
        try {
            while (true) {
                var context = server.GetContext();
                string text;
                context.Response.StatusCode = files.TryGetValue(context.Request.Url.AbsolutePath, out text) ? 200 : 404;
                byte[] body = Encoding.UTF8.GetBytes(text ?? "");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
        catch (HttpListenerException) {
        }
        catch (ObjectDisposedException) {
        }
    }

    static void WaitWhile(Func<bool> condition)
    {
        for (int i = 0; i < 200 && condition(); i++) {
            Thread.Sleep(50);
        }
    }
}
