/*
 * Detects the running OS and maps it to the game's save directory under the user's Personal
 * folder. The OS property asks RunningOnOSX first, because RunningOnWindows only separates Windows
 * from Unix-like systems; anything that is neither Mac nor Windows counts as Linux. RunningOnOSX
 * runs uname once and caches the answer in a nullable field. GetVerboseOSInfo gives the Windows
 * version string, or the output of uname -s -r -m elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace InfoGatherer
{
	enum OS : byte { Windows, Mac, Linux }

	static class Platform
	{
		/// <summary>
		/// Built once when the class is first used; GetSaveDataPath indexes this table with the
		/// detected OS.
		/// </summary>
		static readonly Dictionary<OS, string> SaveDataPaths = new Dictionary<OS, string>
		{
			{ OS.Windows, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Games", Program.GameName) },
			{ OS.Mac, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library", "Application Support", Program.GameName) },
			{ OS.Linux, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Program.LinuxSaveDirectoryName) }
		};

		public static string GetSaveDataPath()
		{
			return SaveDataPaths[OS];
		}

		public static OS OS
		{
			get
			{
				if (RunningOnOSX)
					return OS.Mac;
				else if (RunningOnWindows)
					return OS.Windows;
				else
					return OS.Linux;
			}
		}

		public static string GetVerboseOSInfo()
		{
			if (RunningOnWindows)
				return Environment.OSVersion.VersionString;
			else
			{
				try
				{
					var info = new ProcessStartInfo("uname");
					info.Arguments = "-s -r -m";
					info.CreateNoWindow = true;
					info.RedirectStandardOutput = true;
					info.UseShellExecute = false;

					var process = Process.Start(info);
					process.WaitForExit();

					return process.StandardOutput.ReadToEnd();
				}
				catch (Exception)
				{
				}
			}
			// Returned when starting uname fails on a non-Windows system.
			return "Unknown, Non-Windows OS";
		}

		public static bool RunningOnWindows
		{
			// Both PlatformID.Unix and the raw value 128 count as non-Windows.
			get { return Environment.OSVersion.Platform != PlatformID.Unix && (int)Environment.OSVersion.Platform != 128; }
		}

		public static bool RunningOnMono
		{
			// The Mono runtime is recognised by whether the Mono.Runtime type can be found.
			get { return Type.GetType("Mono.Runtime") != null; }
		}

		/// <summary>
		/// Null until the first query, then it holds the cached result, so uname runs at most once
		/// per process.
		/// </summary>
		static bool? runningOnOSX = null;
		public static bool RunningOnOSX
		{
			get
			{
				if (!runningOnOSX.HasValue)
				{
					try
					{
						if (RunningOnWindows)
						{
							runningOnOSX = false;
							return runningOnOSX.Value;
						}

						var info = new ProcessStartInfo("uname");
						info.CreateNoWindow = true;
						info.RedirectStandardOutput = true;
						info.UseShellExecute = false;

						var process = Process.Start(info);
						process.WaitForExit();

						var result = process.StandardOutput.ReadToEnd();

						// The kernel name is matched case-insensitively, so "Darwin" marks a Mac.
						runningOnOSX = result.ToLowerInvariant().Contains("darwin");
					}
					catch (Exception)
					{
						// Any failure to run uname is treated as not being on a Mac.
						runningOnOSX = false;
					}
				}

				return runningOnOSX.Value;
			}
		}
	}
}
