/*
 * Builds a support page for the game: it writes a text report of the OS, the .NET and Mono
 * runtimes and the hardware, zips that report together with the save directory, and fills an HTML
 * template with the report, the newest crash file and the zip. Run holds the whole flow, and
 * LogResults runs each external tool and appends that tool's stderr and then its stdout to the
 * report writer. Order matters: the zip must be saved before it is read back as base64, and the
 * embedded resources must be extracted before the template is read. The report file is deleted at
 * the end, but the zip and the filled page stay in the temp folder that is then opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Ionic.Zip;

namespace InfoGatherer
{
	class InfoGatherer
	{
		public static void Run()
		{
			Console.WriteLine(Program.ToolName);
			Console.WriteLine();

			var save_path = Platform.GetSaveDataPath();
			Console.WriteLine("Looking up the save directory: {0}", save_path);

			// Without a save directory there is nothing to zip, and the AddDirectory call below
			// needs it, so the tool stops here.
			if (!Directory.Exists(save_path))
			{
				Console.WriteLine(Program.GameName + " save directory could not be found!");
				Console.WriteLine("Press any key to exit...");
				Console.ReadKey();
				return;
			}

			// The folder name is fixed, so repeated runs reuse it, and CreateDirectory does
			// nothing when the folder already exists.
			var temp_path = Path.Combine(Path.GetTempPath(), Program.ToolName);
			Directory.CreateDirectory(temp_path);
			Console.WriteLine("Created cache directory: {0}", temp_path);

			var report_file = Path.Combine(temp_path, "report.txt");
			using (var file = File.Create(report_file))
			using (var sw = new StreamWriter(file))
			{
				Console.WriteLine("Detecting operating system and version...");
				sw.WriteLine("OS:");
				sw.Write("  ");
				sw.WriteLine(Platform.GetVerboseOSInfo());

				sw.WriteLine("\nRuntime:");
				sw.Write("  Executing: ");
				sw.WriteLine(Environment.Version.ToString());

				if (Platform.RunningOnWindows)
				{
					Console.WriteLine("Detecting .NET runtime installations...");
					var dotnet_key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP");
					var dotnet_versions = dotnet_key.GetSubKeyNames();

					sw.WriteLine("  Installed versions:");

					for (var i = 0; i < dotnet_versions.Length; ++i)
					{
						if (dotnet_versions[i].StartsWith("v"))
						{
							sw.Write("    ");
							sw.Write(dotnet_versions[i]);
							sw.Write(", SP");

							var version_key = dotnet_key.OpenSubKey(dotnet_versions[i]);
							sw.WriteLine(version_key.GetValue("SP", "<none>"));
						}
					}
				}

				Console.WriteLine("Detecting Mono runtime installation...");
				sw.Write("  Running on Mono: ");
				sw.WriteLine(Platform.RunningOnMono);
				sw.WriteLine("  Mono Version:");
				// LogResults indents by default, so the Mono output lines up under this heading.
				LogResults(sw, "mono", "-V");

				Console.WriteLine("Detecting hardware...");
				sw.WriteLine("\nHardware:");
				if (Platform.RunningOnWindows)
				{
					Console.WriteLine("Generating DirectX Diagnostics report...");
					var dxdiag_file = Path.Combine(temp_path, "dxdiag.txt");
					// A dxdiag.txt left by an earlier run is reused and dxdiag.exe is not started
					// again; otherwise the text is copied only when LogResults reports that the
					// process ran without an exception.
					if (File.Exists(dxdiag_file) || LogResults(sw, "dxdiag.exe", string.Format("/whql:off /t {0}", dxdiag_file), true))
					{
						try
						{
							// Don't indent this data, as it is just one giant blob of pre-designed formatting
							sw.Flush();

							// The flush must come first: the raw file bytes go straight to the
							// base stream, so any text still buffered in the writer would
							// otherwise land after them.
							using (var dxdiag = File.OpenRead(dxdiag_file))
								dxdiag.CopyTo(sw.BaseStream);
						}
						catch (Exception ex)
						{
							sw.Write("  Unable to capture dxdiag.exe output\n    ");
							sw.WriteLine(ex.ToString().Replace("\n", "\n  "));
						}
					}
				}
				else if (Platform.RunningOnOSX)
					LogResults(sw, "system_profiler", "-detailLevel mini", false);
				else
				{
					// Outside Windows, tool output is written without indenting.
					LogResults(sw, "lspci", "-v", false);
					LogResults(sw, "lshw", "-c display", false);
				}
			}

			Console.WriteLine("Gathering game data...");
			{
				var zip_file = Path.Combine(temp_path, "zi-system-report.zip");
				using (var zip = new ZipFile())
				{
					// report.txt goes to the zip root, and the save directory goes under a folder
					// named after the game.
					zip.AddFile(report_file, "/");
					zip.AddDirectory(Platform.GetSaveDataPath(), "/" + Program.GameName);

					Console.WriteLine("Packing up collected data...");
					using (var file = File.Create(zip_file))
						zip.Save(file);
				}

				uint ticket_id = 0;
				{
					var id_file = Path.Combine(Platform.GetSaveDataPath(), "id.txt");

					// The id is kept in the save directory so later runs reuse it, and a new
					// random one is made when the file is missing or does not parse as a uint. It
					// is written after the zip was saved, so the zip from the first run does not
					// contain id.txt.
					if (!File.Exists(id_file) || !uint.TryParse(File.ReadAllText(id_file), out ticket_id))
					{
						var buffer = new byte[4];
						new Random().NextBytes(buffer);
						ticket_id = BitConverter.ToUInt32(buffer, 0);
						File.WriteAllText(id_file, ticket_id.ToString());
					}

					foreach (var res in Assembly.GetExecutingAssembly().GetManifestResourceNames())
					{
						// Only resources containing ".static." are extracted; index + 8 skips that
						// eight-character marker.
						var index = res.IndexOf(".static.");
						if (index >= 0)
						{
							var diskPath = res.Substring(index + 8);
							// The count equals the number of dots, so the last dot stays attached
							// to the file name. "img.logo.png" gives ["img", "logo.png"], which
							// becomes img/logo.png, while "support.html" gives a single part and
							// stays in the folder root.
							var subDirs = diskPath.Split(new[] { '.' }, diskPath.Count(ch => ch == '.'));
							if (subDirs.Length > 1)
							{
								diskPath = Path.Combine(subDirs);
								Directory.CreateDirectory(Path.Combine(temp_path, Path.GetDirectoryName(diskPath)));
							}
							Program.CopyResourceToDisk(res, Path.Combine(temp_path, diskPath));
						}
					}
				}

				var crash_dir = Path.Combine(Platform.GetSaveDataPath(), "crash");
				// The newest crash is taken to be the file whose name sorts last; a missing folder
				// or an empty one yields null.
				var latest_crash_file =
					!Directory.Exists(crash_dir)
					? null
					: Directory.GetFiles(crash_dir).OrderByDescending(file => file).FirstOrDefault()
				;

				var last_crash = latest_crash_file != null ? File.ReadAllText(latest_crash_file) : "NO DATA AVAILABLE";
				var zip_data = Convert.ToBase64String(File.ReadAllBytes(zip_file));

				// support.html comes from the resources extracted above; it is read, filled with
				// values and overwritten in place.
				var support_file = Path.Combine(temp_path, "support.html");
				// The id appears in hex; the page receives the zip both as a path and as inline
				// base64 data.
				File.WriteAllText(support_file, File.ReadAllText(support_file)
					.Replace("REPLACE_TICKET_ID", ticket_id.ToString("X"))
					.Replace("REPLACE_CALLSTACK", last_crash)
					.Replace("REPLACE_REPORT_TEXT", File.ReadAllText(report_file))
					.Replace("REPLACE_ZIP_PATH", zip_file)
					.Replace("REPLACE_ZIP_DATA", zip_data)
				);

				File.Delete(report_file);

				// Opens the page with the system's default handler for .html files.
				// Mono 6.8 on Unix looks up the opener for a shell-executed file but never runs it, so
				// the opener is started by name there.
				if (Platform.RunningOnWindows)
					Process.Start(support_file);
				else
					Process.Start(Platform.RunningOnOSX ? "open" : "xdg-open", "\"" + support_file + "\"");
			}
		}

		/// <summary>
		/// Runs a program hidden with both output streams redirected. It returns true whenever the
		/// program starts and finishes without an exception, whatever its exit code. On an
		/// exception it writes the command and the error to the report and returns false.
		/// </summary>
		static bool LogResults(StreamWriter sw, string program, string args, bool indent = true)
		{
			try
			{
				var info = new ProcessStartInfo
				{
					FileName = program,
					Arguments = args,
					WindowStyle = ProcessWindowStyle.Hidden,
					UseShellExecute = false,
					CreateNoWindow = true,
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};

				var process = Process.Start(info);
				// Both pipes are drained while the program runs, so it never blocks on a full
				// redirected pipe buffer.
				var error_task = process.StandardError.ReadToEndAsync();
				var output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();

				// Result blocks until the stderr read finishes, which ends once the process has
				// closed the pipe.
				var results = error_task.Result;

				if (!string.IsNullOrWhiteSpace(results))
				{
					if (indent)
					{
						sw.Write("    ");
						// Each newline gets four spaces after it, so every line of the output is
						// indented, not just the first.
						results = results.Replace("\n", "\n    ");
					}

					sw.WriteLine(results);
				}

				results = output;

				if (!string.IsNullOrWhiteSpace(results))
				{
					if (indent)
					{
						sw.Write("    ");
						results = results.Replace("\n", "\n    ");
					}

					sw.WriteLine(results);
				}

				return true;
			}
			catch (Exception ex)
			{
				sw.Write("    Execution failed: {0} {1}\n    ", program, args);
				sw.WriteLine(ex.ToString().Replace("\n", "\n  "));
				return false;
			}
		}
	}
}
