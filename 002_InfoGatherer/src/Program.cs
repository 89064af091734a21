/*
 * The entry point first registers a resolver that loads dependent assemblies such as Ionic.Zip
 * from embedded resources, and only then calls InfoGatherer.Run, so those assemblies can be found
 * when Run first uses them. CopyResourceToDisk writes one embedded resource to a file.
 */
using System;
using System.IO;
using System.Reflection;

namespace InfoGatherer
{
	static class Program
	{
		internal static readonly string ToolName = "Dradetor Support Tool";
		internal static readonly string GameName = "Ironclad Tactics";
		internal static readonly string LinuxSaveDirectoryName = ".ironcladtactics";

		static void Main(string[] unused_args)
		{
			AppDomain.CurrentDomain.AssemblyResolve += (sender, args) => {
				// The resource name is the executing assembly's name, then the requested
				// assembly's simple name, then ".dll"; for example, an assembly A asking for
				// Ionic.Zip looks up "A.Ionic.Zip.dll".
				string resourceName = string.Format("{0}.{1}.dll", Assembly.GetExecutingAssembly().GetName().Name, new AssemblyName(args.Name).Name);
				using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
				{
					// Returning null lets the runtime's normal load failure happen.
					if (stream == null)
						return null;
					byte[] assemblyData = new byte[stream.Length];
					stream.Read(assemblyData, 0, assemblyData.Length);
					return Assembly.Load(assemblyData);
				}
			};

			InfoGatherer.Run();
		}

		/// <summary>
		/// File.Create overwrites any existing file at diskPath.
		/// </summary>
		internal static void CopyResourceToDisk(string resource, string diskPath)
		{
			using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
			using (var file = File.Create(diskPath))
				stream.CopyTo(file);
		}
	}
}
