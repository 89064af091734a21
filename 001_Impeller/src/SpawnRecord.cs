/*
 * Holds a serializable unit entry whose equality and hash depend on Id alone. It exposes that
 * entry to scene building through ISceneBuilder by forwarding calls to the wrapped Unit and its
 * stored flags.
 */
using System;
using Impeller;
using ProtoBuf;

[ProtoContract]
internal sealed class SpawnRecord : IEquatable<SpawnRecord>, ISceneBuilder
{
	/// <summary>
	/// Parameterless constructor that protobuf-net uses to create instances during deserialization.
	/// </summary>
	private SpawnRecord()
	{
	}

	public SpawnRecord(Unit unit, int id, bool isActive, bool isLocked)
	{
		this.Unit = unit;
		this.Id = id;
		this.IsActive2 = isActive;
		this.IsLocked = isLocked;
	}

	public bool Equals(SpawnRecord other)
	{
		// Only Id is compared, so two records with different units or flags but the same Id count
		// as equal.
		return !object.ReferenceEquals(other, null) && this.Id == other.Id;
	}

	public override bool Equals(object other)
	{
		return other is SpawnRecord && this.Equals((SpawnRecord)other);
	}

	public override int GetHashCode()
	{
		return MathUtil.HashSeq(new int[]
		{
			this.Id.GetHashCode()
		});
	}

	public static bool operator ==(SpawnRecord a, SpawnRecord b)
	{
		if (object.ReferenceEquals(a, null))
		{
			return object.ReferenceEquals(b, null);
		}
		return a.Equals(b);
	}

	public static bool operator !=(SpawnRecord a, SpawnRecord b)
	{
		return !(a == b);
	}

	ItemQueue<Subscriber> ISceneBuilder.GetBindings()
	{
		// Crew subscribers are returned only for infantry and ironclad units; every other class
		// yields Maybe.Empty.
		if (this.Unit.Class == UnitClass.Infantry || this.Unit.Class == UnitClass.Ironclad)
		{
			return this.Unit.Crew.Subscribers;
		}
		return Maybe.Empty;
	}

	bool ISceneBuilder.IsActive()
	{
		return this.IsActive2;
	}

	bool ISceneBuilder.IsLoaded()
	{
		return this.IsLocked;
	}

	int ISceneBuilder.GetPriority()
	{
		return this.Id;
	}

	ItemQueue<int> ISceneBuilder.GetIndices()
	{
		return this.Unit.Indices;
	}

	ItemQueue<Unit> ISceneBuilder.GetChildren()
	{
		return this.Unit.Parent;
	}

	int ISceneBuilder.GetLayer()
	{
		return this.Unit.GetLayoutHost().Layer;
	}

	Scene ISceneBuilder.BuildScene(Team team)
	{
		return this.Unit.BuildCachedScene(RenderMode.Full, team, true, this.IsActive2, this.IsLocked);
	}

	/// <summary>
	/// These ProtoMember tags define the wire format, so changing them would stop records
	/// serialized earlier from reading back.
	/// </summary>
	[ProtoMember(1)]
	public Unit Unit;

	[ProtoMember(2)]
	public int Id;

	[ProtoMember(3)]
	public bool IsActive2;

	[ProtoMember(4)]
	public bool IsLocked;
}
