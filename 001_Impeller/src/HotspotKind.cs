/// <summary>
/// Names a point of interest on a sprite frame (feet, head, weapon...). Kinds compare by name.
/// </summary>
public sealed class HotspotKind : System.IEquatable<HotspotKind>
{
    public static readonly HotspotKind Default2 = new HotspotKind(nameof(Default2));
    public static readonly HotspotKind aisj = new HotspotKind(nameof(aisj));
    public static readonly HotspotKind Anchor = new HotspotKind(nameof(Anchor));
    public static readonly HotspotKind Hips = new HotspotKind(nameof(Hips));
    public static readonly HotspotKind BackAir = new HotspotKind(nameof(BackAir));
    public static readonly HotspotKind Left = new HotspotKind(nameof(Left));
    public static readonly HotspotKind feet = new HotspotKind(nameof(feet));
    public static readonly HotspotKind Head = new HotspotKind(nameof(Head));
    public static readonly HotspotKind Corner = new HotspotKind(nameof(Corner));
    public static readonly HotspotKind Center = new HotspotKind(nameof(Center));
    public static readonly HotspotKind aism = new HotspotKind(nameof(aism));
    public static readonly HotspotKind aisk = new HotspotKind(nameof(aisk));
    public static readonly HotspotKind aisl = new HotspotKind(nameof(aisl));
    public static readonly HotspotKind Right = new HotspotKind(nameof(Right));
    public static readonly HotspotKind Secondary = new HotspotKind(nameof(Secondary));
    public static readonly HotspotKind Primary = new HotspotKind(nameof(Primary));
    public static readonly HotspotKind Weapon = new HotspotKind(nameof(Weapon));
    public static readonly HotspotKind Overlay = new HotspotKind(nameof(Overlay));
    public static readonly HotspotKind Item = new HotspotKind(nameof(Item));
    public static readonly HotspotKind Emitter = new HotspotKind(nameof(Emitter));
    public static readonly HotspotKind Hand = new HotspotKind(nameof(Hand));

    public readonly string Name;

    public HotspotKind(string name)
    {
        Name = name;
    }

    public string aiss() => Name;
    public string ToKey() => Name;

    public bool Equals(HotspotKind other) => other != null && other.Name == Name;
    public override bool Equals(object obj) => Equals(obj as HotspotKind);
    public override int GetHashCode() => Name.GetHashCode();
}
