/*
 * Keeps key-value pairs parsed from lines split at '=', reads them singly or through a parser, and
 * writes them back sorted by key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public sealed class Configuration
{
    private readonly Dictionary<string, string> entries;
    public Configuration(Dictionary<string, string> values)
    {
        entries = values;
    }


    public ItemQueue<string> GetValue(string key)
    {
        return MathUtil.adfx(entries, key);
    }



    public ItemQueue<T> GetParsed<T>(ValueParser<T> parser, string key)
    {
        string text;
        T parsed;
        // Gives an empty result both when the key is absent and when the parser rejects the text.
        if (entries.TryGetValue(key, out text) && parser(text, out parsed))
        {
            return Maybe.Some(parsed);
        }
        return (ItemQueue<T>)Maybe.Empty;
    }



    public string Serialize()
    {
        var lines = new List<string>();
        // Sorting makes the output order fixed, whatever order the dictionary holds its entries
        // in.
        var sorted = from pair in entries orderby pair.Key select pair;
        foreach (var pair in sorted)
        {
            lines.Add(String.Format(StringTable.jmv(-160767859), pair.Key, pair.Value));
        }
        return String.Join(Environment.NewLine, lines);
    }

    public void SaveToFile(string path)
    {
        File.WriteAllText(path, Serialize());
    }

    public static Configuration Parse(string text)
    {
        Dictionary<string, string> b = new Dictionary<string, string>();

        foreach (string w in text.Split('\n'))
        {
            // Splitting at the first '=' only turns "a=b=c" into key "a" and value "b=c"; lines
            // without '=' are skipped.
            string[] c = w.Split(new char[1] { '=' }, 2);
            if (c.Length == 2)
            {
                // Trim also strips a '\r' left by Windows line endings; a repeated key makes Add
                // throw.
                b.Add(c[0].Trim(), c[1].Trim());
            }
        }
        return new Configuration(b);
    }
    public static Configuration LoadFromFile(string path)
    {
        // A missing file yields an empty configuration, not an error.
        if (!(File.Exists(path)))
        {
            return new Configuration(new Dictionary<string, string>());
        }
        return Parse(File.ReadAllText(path));
    }
}
