using System;

/// <summary>
/// Numbers one subtype of a packet class on the wire; Networking.Initialize registers them.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
public sealed class PacketSubtypeAttribute : Attribute
{
    public readonly int Tag;
    public readonly Type Subtype;

    public PacketSubtypeAttribute(int tag, Type subtype)
    {
        Tag = tag;
        Subtype = subtype;
    }
}
