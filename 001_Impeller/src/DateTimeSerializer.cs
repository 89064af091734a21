/*
 * Serializes DateTime values through protobuf-net's BclHelpers, both directly and by emitting
 * calls to BclHelpers methods for generated serializers.
 */
using System;
using ProtoBuf;

internal sealed class DateTimeSerializer : IValueSerializer
{
	public Type GetTargetType()
	{
		return typeof(DateTime);
	}

	public void WriteValue(object value, ProtoWriter writer)
	{
		BclHelpers.WriteDateTime((DateTime)value, writer);
	}

	bool IValueSerializer.RequiresOldValue()
	{
		return false;
	}

	bool IValueSerializer.ReturnsValue()
	{
		return true;
	}

	/// <summary>
	/// The incoming value is ignored and a new DateTime is read, which matches RequiresOldValue
	/// returning false.
	/// </summary>
	public object ReadValue(object value, ProtoReader reader)
	{
		return BclHelpers.ReadDateTime(reader);
	}

	void IValueSerializer.EmitWrite(SourceObject source, SerializationState state)
	{
		source.acrm(typeof(BclHelpers), StringTable.jmv(-160725569), state);
	}

	void IValueSerializer.EmitRead(SourceObject source, SerializationState state)
	{
		source.acrj(typeof(BclHelpers), StringTable.jmv(-160725621), this.GetTargetType());
	}
}
