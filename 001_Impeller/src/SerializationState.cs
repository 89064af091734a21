using System;
using System.Reflection.Emit;

/// <summary>
/// A local variable of the method a SourceObject is emitting. Disposing hands the slot back to
/// the SourceObject for reuse by a later local of the same type; a copy made by AsCopy leaves the
/// slot alone.
/// </summary>
internal sealed class SerializationState : IDisposable
{
    readonly SourceObject owner;

    readonly bool isCopy;

    LocalBuilder local;

    public readonly Type Type;

    public SerializationState(SourceObject owner, Type type)
        : this(owner, type, owner.TakeLocal(type), false)
    {
    }

    SerializationState(SourceObject owner, Type type, LocalBuilder local, bool isCopy)
    {
        this.owner = owner;
        Type = type;
        this.local = local;
        this.isCopy = isCopy;
    }

    public LocalBuilder Value
    {
        get
        {
            if (local == null)
            {
                throw new ObjectDisposedException(GetType().Name);
            }

            return local;
        }
    }

    public SerializationState AsCopy()
    {
        return new SerializationState(owner, Type, local, true);
    }

    public void Dispose()
    {
        if (local != null && !isCopy)
        {
            owner.ReleaseLocal(local);
        }

        local = null;
    }
}
