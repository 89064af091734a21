/*
 * Wraps a native haptic handle opened by name, and uses a static activeOwner to record the
 * instance that last started; only that instance counts as active. Start and StartTimed claim
 * ownership and Stop releases it. Pause, Stop and the Intensity accessors act only for the active
 * instance, while Cancel calls the native layer unconditionally.
 */
using System;

internal sealed class Vibration : HapticBase
{
    private readonly string name;
    private readonly nint handle;
    private Vibration (nint handle, string name)
    {
        this.name = name;
        this.handle = handle;
    }
    /// <summary>
    /// Shared by every instance. Starting one instance replaces the previous owner without calling
    /// that owner's Stop, so at most one instance reports IsActive.
    /// </summary>
    internal static ItemQueue<Vibration> activeOwner = ((ItemQueue<Vibration>)Maybe.Empty);
    public static Vibration Open (string name)
    {
        nint handle = NativeHaptics.aekx(name);
        // A zero handle means the native open failed, so Open throws a CurveException carrying the
        // name and diagnostic info instead of returning an unusable instance.
        if (handle != System.IntPtr.Zero) {
            return new Vibration(handle, name);
        }
        string message = string.Format(StringTable.jmv(-160771462), name, DiagnosticInfo.aiax());
        throw new CurveException(message);
    }
    
    public float Intensity
    {
        get {
            // An inactive instance reads as 0 and ignores writes, so intensity applies only to the
            // current owner.
            if (!this.IsActive) {
                return 0f;
            }
            return Logger.Paths.__n68cff85377538c451247ab88();
        }
        set {
            if (this.IsActive) {
                Logger.Paths.__nc6f9dafb6edbf261ed9c6490(value);
            }
        }
    }
    
    public bool IsActive
    {
        get {
            return (Vibration.activeOwner.iyg() && (((object)Vibration.activeOwner.iyi()) == ((object)this)));
        }
    }
    
    public override void Start ()
    {
        // If this instance is already active and aelk() is nonzero, aell() is called instead of
        // restarting, and ownership stays as it is.
        if (this.IsActive && (NativeHaptics.aelk() != 0)) {
            NativeHaptics.aell();
            return;
        }
        NativeHaptics.aeld(this.handle, 0);
        Vibration.activeOwner = Maybe.Some<Vibration>(this);
    }
    
    public void StartTimed (double strength, float seconds)
    {
        // Seconds become whole milliseconds, truncated: 1.5f gives 1500 and 0.0009f gives 0.
        // Unlike Start, this always restarts and claims ownership whatever the current owner.
        NativeHaptics.aele(this.handle, 0, ((int)(seconds * 1000f)), strength);
        Vibration.activeOwner = Maybe.Some<Vibration>(this);
    }
    
    public void Pause ()
    {
        if (this.IsActive) {
            NativeHaptics.aelj();
        }
    }
    
    public override void Stop ()
    {
        if (this.IsActive) {
            NativeHaptics.aeli();
            // Ownership is cleared only after the native stop, and Stop on an inactive instance
            // does nothing.
            Vibration.activeOwner = ((ItemQueue<Vibration>)Maybe.Empty);
        }
    }
    
    public void Cancel ()
    {
        NativeHaptics.aelo();
    }
    
    public override string ToString ()
    {
        return string.Format(StringTable.jmv(-160771503), this.name);
    }
    
}
