using Impeller;

/// <summary>
/// Anything that shows as one scene: a widget, a panel or a sub-screen that a Navigator stacks.
/// </summary>
public interface ScreenBase {
    Scene GetScene();
}
