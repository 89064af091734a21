namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Impeller;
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
    public void TheMenusNewsEntryShowsTheFeedPagesItAndOpensLinks()
    {
        string dir = Directory.CreateTempSubdirectory("news-tests-").FullName;
        string log = OwnHome.UseOpener(dir);
        var server = StartServer(dir, Feed.Replace("\"First\", ", "\"First\", \"link\": { \"title\": \"Old\", \"uri\": \"https://example.org/1\" }, "));
        NewsLines().SetFailed();
        TextSources.LoadAll();
        WaitWhile(() => NewsLines().State() == LoadState.Failed);
        server.Stop();

        // The news entry is the menu column's last button (40 high), over the separator (8) and a gap (12).
        Scene menu = new MenuScreen((ItemQueue<string>)Maybe.Empty).LoadScene(null, new RenderOptions(1280, 768));
        Draw(menu);
        Click(menu, 640f, menu.Bounds.Bottom() - 8f - 12f - 20f);
        // The panel (420 by 260) opens mid-view; its buttons <<, link, >> (90, 196, 90 wide, 6 apart,
        // 28 high) sit centered 4 above its bottom edge at 384 + 130.
        float y = 384f + 130f - 4f - 14f;
        // It opens on the feed's first entry; << goes to the one after, >> comes back. Each shown
        // entry's link is opened to tell them apart.
        Click(menu, 640f, y);
        Assert.Equal(new[] { "https://example.org/2" }, OwnHome.Opened(log, 1));
        Click(menu, 640f - 149f, y);
        Click(menu, 640f, y);
        Assert.Equal("https://example.org/1", OwnHome.Opened(log, 2)[1]);
        Click(menu, 640f + 149f, y);
        Click(menu, 640f, y);
        Assert.Equal("https://example.org/2", OwnHome.Opened(log, 3)[2]);
    }

    [Fact]
    public void CacheFallback()
    {
        var lines = NewsLines();
        var server = StartServer(Directory.CreateTempSubdirectory("news-tests-").FullName, Feed);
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

    static BackgroundValue<string> NewsLines()
    {
        return TextSources.GetLines(GameConfig.IsDebug ? TextSources.SourceKind.TestNews : TextSources.SourceKind.News);
    }

    /// <summary>
    /// The start as RunGame makes it, with a settings file that points the texts at a server on a
    /// free local port, serving the feed.
    /// </summary>
    static HttpListener StartServer(string dir, string feed)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        File.WriteAllText(Path.Combine(dir, "settings.txt"), "ServerAddress=http://127.0.0.1:" + port + "/\n");
        Logger.Instance.PlatformSpecificDataPath = dir;
        Logger.AppContext = new global::AppContext();
        GameState.Session = SessionInfo.Load(Path.Combine(dir, "settings.txt"));
        var server = new HttpListener();
        server.Prefixes.Add("http://127.0.0.1:" + port + "/");
        server.Start();
        Task.Run(() => Serve(server, new Dictionary<string, string> { { "/News.txt", feed }, { "/TestNews.txt", feed } }));
        return server;
    }

    /// <summary>A frame as the program runs one: the scene is drawn, then the event goes to what was drawn.</summary>
    static void Click(Scene scene, float x, float y)
    {
        foreach (CullContext e in new CullContext[] { new MouseDownEvent(MouseButton.Left, new Vector2(x, y)), new MouseUpEvent(MouseButton.Left, new Vector2(x, y)) }) {
            Draw(scene);
            Matrix4 transform = Matrix4.Identity;
            scene.Transform(ref transform, e);
        }
    }

    static void Draw(Scene scene)
    {
        scene.Render(new RenderPass(new RenderState()));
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
