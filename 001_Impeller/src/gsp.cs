using System;
using System.Reflection;
using ProtoBuf;

/// <summary>
/// Repeated fields: which wire types may be packed, and the emitted loop that reads items into a list.
/// </summary>
internal static class gsp
{
    public static bool bbbq(WireType wireType)
    {
        return wireType == WireType.Varint || wireType == WireType.Fixed32 || wireType == WireType.Fixed64 || wireType == WireType.SignedVarint;
    }

    /// <summary>
    /// Emits: read one item per field header carrying the current field number, or, when a
    /// packable type is given and the field arrives length-delimited, read items until the
    /// packed block ends. Each item is passed to add on list.
    /// </summary>
    public static void bbbx(SourceObject ctx, SerializationState list, IValueSerializer tail, MethodInfo add, WireType packedWireType)
    {
        Type reader = typeof(ProtoReader);
        EmitLabel packed = ctx.acqn();
        EmitLabel done = ctx.acqn();

        if (packedWireType != WireType.None)
        {
            ctx.acre();
            ctx.acrw(reader.GetProperty(nameof(ProtoReader.WireType)));
            ctx.acrb((int)WireType.String);
            ctx.acsf(packed, false);
        }

        using (SerializationState field = new SerializationState(ctx, typeof(int)))
        {
            EmitLabel next = ctx.acqn();
            ctx.acre();
            ctx.acrw(reader.GetProperty(nameof(ProtoReader.FieldNumber)));
            ctx.acrf(field);
            ctx.acqo(next);
            EmitReadItem(ctx, list, tail, add);
            ctx.acre();
            ctx.acrg(field);
            ctx.acrn(reader.GetMethod(nameof(ProtoReader.TryReadFieldHeader), new[] { typeof(int) }));
            ctx.acse(next, false);
        }

        if (packedWireType != WireType.None)
        {
            ctx.acsc(done, false);
            ctx.acqo(packed);

            using (SerializationState token = new SerializationState(ctx, typeof(SubItemToken)))
            {
                EmitLabel more = ctx.acqn();
                EmitLabel end = ctx.acqn();
                ctx.acre();
                ctx.acrn(reader.GetMethod(nameof(ProtoReader.StartSubItem), new[] { reader }));
                ctx.acrf(token);
                ctx.acqo(more);
                ctx.acrb((int)packedWireType);
                ctx.acre();
                ctx.acrn(reader.GetMethod(nameof(ProtoReader.HasSubValue), new[] { typeof(WireType), reader }));
                ctx.acsd(end, false);
                EmitReadItem(ctx, list, tail, add);
                ctx.acsc(more, false);
                ctx.acqo(end);
                ctx.acrg(token);
                ctx.acre();
                ctx.acrn(reader.GetMethod(nameof(ProtoReader.EndSubItem), new[] { typeof(SubItemToken), reader }));
            }
        }

        ctx.acqo(done);
    }

    /// <summary>
    /// list.add(item): a tail that needs the old value reads into a fresh local (zeroed or null).
    /// </summary>
    static void EmitReadItem(SourceObject ctx, SerializationState list, IValueSerializer tail, MethodInfo add)
    {
        Type itemType = tail.GetTargetType();
        ctx.acsb(list, list.Type);

        if (!tail.RequiresOldValue())
        {
            if (!tail.ReturnsValue())
            {
                throw new InvalidOperationException(itemType + " is read neither into an old value nor as a result");
            }

            tail.EmitRead(ctx, null);
        }
        else
        {
            using (SerializationState item = new SerializationState(ctx, itemType))
            {
                if (itemType.IsValueType)
                {
                    ctx.acrr(itemType);
                }
                else
                {
                    ctx.acro();
                }

                ctx.acrf(item);
                tail.EmitRead(ctx, item);

                if (!tail.ReturnsValue())
                {
                    ctx.acrg(item);
                }
            }
        }

        ctx.acrn(add);

        if (add.ReturnType != typeof(void))
        {
            ctx.acsk();
        }
    }
}
