using Impeller;

/// <summary>
/// The four borders EncounterScripts gives its encounters that no layout here builds: blank, with
/// no scenes, texture or particles.
/// </summary>
internal static partial class HudLayout
{
    public static readonly SceneLayout StatusBadge = Blank();
    public static readonly SceneLayout HeartGauge = Blank();
    public static readonly SceneLayout FlagIcon = Blank();
    public static readonly SceneLayout RibbonLeft = Blank();

    static SceneLayout Blank() => new SceneLayout(Scene.Empty, Scene.Empty, Scene.Empty, Scene.Empty, Texture.None);
}
