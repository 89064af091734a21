/*
 * Loads a per-language translation file into a lookup keyed by text and optional context, and
 * answers Translate calls from it. Until a dictionary is stored, Translate returns the key
 * unchanged. After a load, a key with no entry comes back with a "|NOTRAN|" prefix. Load also sets
 * the thread's UI culture. When the language file is absent, Load falls back to a fixed language
 * and saves the session.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

internal static class LocalizedStrings
{
	/// <summary>
	/// Empty until Load finds a language file; HasValue on it decides which branch Translate takes.
	/// </summary>
	static ItemQueue<Dictionary<TextKey, string>> translations;

	public static void Load ()
	{
		// For this language no file is read, so translations keep whatever they held before.
		if (GameState.Session.Language == StringTable.Get (-160822951))
		{
			return;
		}

		var path = GetFilePath (GameState.Session.Language);
		if (!File.Exists (path))
		{
			// Switching to the language that skips loading and saving it means the next Load
			// returns early instead of looking for the missing file again.
			GameState.Session.Language = StringTable.Get (-160822951);
			GameState.Session.Save ();
			return;
		}

		if (!GameState.Session.Language.StartsWith (StringTable.Get (-160819390)))
		{
			Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo (GameState.Session.Language);
		}

		translations = (ItemQueue<Dictionary<TextKey, string>>)new Dictionary<TextKey, string> ();
		var text = File.ReadAllText (path).Replace (
			StringTable.Get (-160774805),
			StringTable.Get (-160773921)
		);
		// Each chunk between separator matches is one entry. Its first line is the key and its
		// last line the value. A middle line is the context only when there are exactly three
		// lines. A one-line chunk uses that line as both key and value, and a repeated key and
		// context overwrites the earlier value.
		foreach (var entry in Regex.Split (text, StringTable.Get (-160819369)))
		{
			var parts = entry.Split ('\n');
			var key = parts [0].Replace (
				StringTable.Get (-160774834),
				StringTable.Get (-160773921)
			);
			var value = parts [parts.Length - 1] .Replace (
				StringTable.Get (-160774834),
				StringTable.Get (-160773921)
			);
			translations.GetValue () [new TextKey (key, parts.Length == 3 ? parts [1] : null)] = value;
		}
	}

	public static string GetFilePath (string language)
	{
		const string folder = "Void_";
		var path = Path.Combine (folder, language + ".lang.txt");
		return path;
	}

	public static string Translate (string key, string context)
	{
		if (translations.HasValue ())
		{
			string translated = null;
			if (translations.GetValue ().TryGetValue (new TextKey (key, context), out translated))
			{
				return translated;
			}

			return "|NOTRAN|" + key;
		}

		else
		{
			return key;
		}
	}

	/// <summary>
	/// Default struct equality compares both fields, so an entry stored with a null context only
	/// matches lookups that also pass null.
	/// </summary>
	struct TextKey
	{
		public readonly string Key;
		public readonly string Context;

		public TextKey (string key, string context)
		{
			Key = key;
			Context = context;
		}
	}
}
