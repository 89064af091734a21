/*
 * Gives each instance a distinct number from a static counter that starts at 1. Equality, hashing
 * and both operators compare only that number.
 */
using System;

public sealed class UniqueId : IEquatable<UniqueId>
{
	private static long nextId = 1L;

	private readonly long id;

	public UniqueId()
	{
		this.id = UniqueId.nextId;
		UniqueId.nextId += 1L;
	}

	public bool Equals(UniqueId other)
	{
		return !object.ReferenceEquals(other, null) && this.id == other.id;
	}

	public override bool Equals(object obj)
	{
		UniqueId other = obj as UniqueId;
		return !object.ReferenceEquals(other, null) && this.id == other.id;
	}

	public override int GetHashCode()
	{
		return this.id.GetHashCode();
	}

	public static bool operator ==(UniqueId left, UniqueId right)
	{
		// Two null references compare equal, while a null and an instance do not.
		if (object.ReferenceEquals(left, null))
		{
			return object.ReferenceEquals(right, null);
		}
		return left.Equals(right);
	}

	public static bool operator !=(UniqueId left, UniqueId right)
	{
		return !(left == right);
	}
}
