using System;

/// <summary>
/// The name of a hotspot: a point a sprite marks for attaching, anchoring or placing things.
/// Two kinds with the same name are the same kind.
/// </summary>
public sealed class HotspotKind : IEquatable<HotspotKind>
{
    public readonly string Name;

    public HotspotKind(string name)
    {
        Name = name;
    }

    // The main anchor: where a sprite stands. The sprite tables spell it several ways.
    public static readonly HotspotKind Default2 = new HotspotKind(nameof(Default2));
    public static readonly HotspotKind aisj = Default2;
    public static readonly HotspotKind Anchor = Default2;
    public static readonly HotspotKind feet = Default2;

    public static readonly HotspotKind Corner = new HotspotKind(nameof(Corner));
    public static readonly HotspotKind aism = Corner;
    public static readonly HotspotKind Center = new HotspotKind(nameof(Center));
    public static readonly HotspotKind aisk = Center;
    public static readonly HotspotKind Head = new HotspotKind(nameof(Head));
    public static readonly HotspotKind aisl = Head;
    public static readonly HotspotKind Hips = new HotspotKind(nameof(Hips));
    public static readonly HotspotKind BackAir = new HotspotKind(nameof(BackAir));
    public static readonly HotspotKind Hand = new HotspotKind(nameof(Hand));
    public static readonly HotspotKind Left = new HotspotKind(nameof(Left));
    public static readonly HotspotKind Right = new HotspotKind(nameof(Right));

    // Slots that units carry things in.
    public static readonly HotspotKind Primary = new HotspotKind(nameof(Primary));
    public static readonly HotspotKind Secondary = new HotspotKind(nameof(Secondary));
    public static readonly HotspotKind Weapon = new HotspotKind(nameof(Weapon));
    public static readonly HotspotKind Overlay = new HotspotKind(nameof(Overlay));
    public static readonly HotspotKind Item = new HotspotKind(nameof(Item));
    public static readonly HotspotKind Emitter = new HotspotKind(nameof(Emitter));

    /// <summary>
    /// The key that scene effects and animation tracks are tagged with.
    /// </summary>
    public string ToKey() => Name;
    public string aiss() => ToKey();

    public bool Equals(HotspotKind other) => !ReferenceEquals(other, null) && Name == other.Name;
    public override bool Equals(object obj) => Equals(obj as HotspotKind);
    public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
    public override string ToString() => Name;

    public static bool operator ==(HotspotKind a, HotspotKind b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
    public static bool operator !=(HotspotKind a, HotspotKind b) => !(a == b);
}
