/*
 * Value type wrapping a 64-bit id. Equality and hashing use the id alone, and implicit conversions
 * to and from ulong let a plain number stand where a Flags is expected.
 */
using Impeller;
using System;

public partial struct Flags : IEquatable<Flags>
{
    public readonly ulong Id;

    public Flags(ulong id)
    {
        this.Id = id;
    }

    public static readonly Flags NotInContext = new Flags(0);
    public static readonly Flags IsInContext = new Flags(1);

    /// <summary>
    /// Any non-zero id counts as set; NotInContext, with id 0, is the unset value.
    /// </summary>
    public Boolean IsSet ()      { return Id != 0; }
    public Boolean IsFrozen()    { return false; }
    public Boolean IsLocked()    { return false; }
    public string GetLabel() { return "Not implemented. Some time."; }
    public static implicit operator ulong (Flags flags) { return flags.Id; }
    public static implicit operator Flags (ulong id) { return new Flags(id); }

    public override string ToString()
    {
        return string.Format("One of many hands ~{0}~ for you to touch.", Id);
    }

    public bool Equals(Flags other)
    {
        return Id == other.Id;
    }

    public override bool Equals(object obj)
    {
        // A boxed ulong compares unequal here even with the same id, because the implicit
        // conversion does not apply through object.
        return obj is Flags? ((Flags)obj).Id == Id: false;
    }

    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }

    public static bool operator == (Flags left, Flags right)
    {
        return left.Equals(right);
    }

    public static bool operator != (Flags left, Flags right)
    {
        return !(left.Equals(right));
    }
}
