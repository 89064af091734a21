using System;
using Impeller;

/// <summary>
/// Enables or disables one command on the shared app context when applied. Enabling the Special
/// command also sets the forced state and the Forced result flag.
/// </summary>
public sealed class ToggleAction : System.IEquatable<ICommand>, ICommand
{
    private readonly CommandId command;

    private readonly bool enable;

    public ToggleAction(CommandId command, bool enable)
    {
        this.command = command;
        this.enable = enable;
    }

    public void Apply(ClickEvent click, string argument)
    {
        if (this.enable)
        {
            Logger.AppContext.EnableCommand(this.command);
            // Only enabling the Special command touches the forced state; disabling it just
            // disables the command.
            if (this.command == CommandId.Special)
            {
                Logger.AppContext.SetForced(true);
                Logger.AppContext.SetResultFlags(ResultFlags.Forced);
            }
        }
        else
        {
            Logger.AppContext.DisableCommand(this.command);
        }
    }

    /// <summary>
    /// Two toggles are equal when both command and direction match. A null value, or an ICommand of
    /// any other type, compares unequal.
    /// </summary>
    public bool Equals(ICommand other)
    {
        var action = other as ToggleAction;
        return (action != null) && ((action.command == this.command) && (action.enable == this.enable));
    }
}
