using System;
using System.Linq;

/// <summary>
/// The command mode of AppLauncher.Main: runs one named command and returns, with no window. The
/// commands are the actions Logger offers on their own, on the log folder the game writes to.
/// </summary>
internal static class CommandRunner
{
    static readonly NamedCommand[] Commands = new NamedCommand[] {
        new NamedCommand("DeleteLogFile", Logger.DeleteLogFile),
        new NamedCommand("ResetLogs", Logger.ResetLogs),
    };

    /// <summary>
    /// An unknown name is reported on standard error with the known ones, and the exit code is 1.
    /// </summary>
    public static void Run(string name)
    {
        NamedCommand command = Commands.FirstOrDefault(c => c.Name == name);
        if (command == null) {
            Console.Error.WriteLine("Unknown command '{0}'. Commands: {1}", name, string.Join(", ", Commands.Select(c => c.Name)));
            Environment.ExitCode = 1;
            return;
        }
        // The folder RunGame logs to; the commands do nothing when it does not exist yet.
        Logger.Paths = new DataPaths(PathHelper.GetAppDataPath(AppLauncher.AppName));
        command.action();
    }
}
