using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;

/// <summary>
/// The web as the game uses it: fetching a text over HTTP, building links, and opening a link
/// with the system's opener.
/// </summary>
public static class Browser
{
    static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

    /// <summary>
    /// The body of a successful GET, or nothing when the server can't be reached or answers with
    /// an error status.
    /// </summary>
    public static ItemQueue<StreamReader> Get(Uri uri, RequestOption[] options)
    {
        try {
            HttpResponseMessage response = client.GetAsync(uri).Result;
            if (!response.IsSuccessStatusCode) {
                return Maybe.Empty;
            }
            return new StreamReader(new MemoryStream(response.Content.ReadAsByteArrayAsync().Result));
        }
        catch (AggregateException) {
            return Maybe.Empty;
        }
    }

    /// <summary>
    /// Hands the link to the system: the shell on Windows, open on macOS, xdg-open elsewhere.
    /// </summary>
    public static void Open(Uri uri)
    {
        if (PathHelper.IsWindows) {
            Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
        }
        else {
            ProcessStartInfo info = new ProcessStartInfo(PathHelper.IsMacOS ? "open" : "xdg-open") { UseShellExecute = false };
            info.ArgumentList.Add(uri.AbsoluteUri);
            Process.Start(info);
        }
    }

    /// <summary>
    /// The address with the parameters added to its query, e.g. http://h/p?n=Name_G01A2.
    /// </summary>
    public static string jhz(Uri uri, ka[] parameters)
    {
        string query = string.Join("&", parameters.Select(p => p.Name + "=" + (p.IsEscaped ? p.Value : Uri.EscapeDataString(p.Value))));
        return uri.AbsoluteUri + (uri.Query.Length == 0 ? "?" : "&") + query;
    }

    /// <summary>
    /// One JSON object, each resource's name mapped to its content, or null where it has none.
    /// </summary>
    public static string ToJson(Resource[] resources)
    {
        return System.Text.Json.JsonSerializer.Serialize(resources.ToDictionary(r => r.GetName(), r => r.GetContent().HasValue() ? r.GetContent().Value() : null));
    }

    /// <summary>
    /// A named text that may be missing.
    /// </summary>
    public sealed class Resource
    {
        readonly string name;
        readonly ItemQueue<string> content;

        public Resource(string name, ItemQueue<string> content)
        {
            this.name = name;
            this.content = content;
        }

        public string GetName() { return name; }

        public ItemQueue<string> GetContent() { return content; }
    }

    /// <summary>
    /// A query parameter; the value is escaped unless it already is.
    /// </summary>
    public sealed class ka
    {
        public readonly string Name;
        public readonly string Value;
        public readonly bool IsEscaped;

        public ka(string name, string value, bool isEscaped)
        {
            Name = name;
            Value = value;
            IsEscaped = isEscaped;
        }
    }

    /// <summary>
    /// An option of a request; the game's requests pass none.
    /// </summary>
    public sealed class RequestOption
    {
    }
}
