/// <summary>
/// The wall, exit, gate and compass traps EncounterScripts places. No trap setup or TrapId names
/// them, so they are blank panels: no sprite, animator or rules, and not registered.
/// </summary>
internal static partial class TrapRules {
    public static readonly global::TextPanel wallTrigger = new global::TextPanel();
    public static readonly global::TextPanel exitTrigger = new global::TextPanel();
    public static readonly global::TextPanel gateTrigger = new global::TextPanel();
    public static readonly global::TextPanel northTrigger = new global::TextPanel();
    public static readonly global::TextPanel eastTrigger = new global::TextPanel();
    public static readonly global::TextPanel southTrigger = new global::TextPanel();
    public static readonly global::TextPanel westTrigger = new global::TextPanel();
}
