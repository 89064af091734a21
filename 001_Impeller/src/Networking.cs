using System.Reflection;
using ProtoBuf.Meta;

/// <summary>
/// Makes the packet classes known to the wire format: each [PacketSubtype] on a class becomes a
/// numbered subtype of it.
/// </summary>
public static class Networking
{
    public static void Initialize()
    {
        Register(typeof(Packet));
    }

    static void Register(System.Type type)
    {
        MetaType meta = RuntimeTypeModel.Default[type];
        if (meta.GetSubtypes().Length > 0)
        {
            return;
        }
        foreach (PacketSubtypeAttribute subtype in type.GetCustomAttributes<PacketSubtypeAttribute>())
        {
            meta.AddSubType(subtype.Tag, subtype.Subtype);
        }
    }
}
