/*
 * An abstract base for protobuf value serializers that wrap another IValueSerializer. Subclasses
 * implement the type queries, WriteValue, ReadValue and the protected EmitWrite and EmitRead. The
 * explicit interface members forward their calls to those implementations.
 */
using System;
using ProtoBuf;

internal abstract class WrappingSerializer : IValueSerializer {
	[global::System.Runtime.CompilerServices.SpecialName]
	public abstract System.Type GetTargetType();

	[global::System.Runtime.CompilerServices.SpecialName]
	public abstract bool ReturnsValue();

	[global::System.Runtime.CompilerServices.SpecialName]
	public abstract bool RequiresOldValue();

	void IValueSerializer.EmitWrite(SourceObject source, SerializationState state) {
		EmitWrite(source, state);
	}

	void IValueSerializer.EmitRead(SourceObject source, SerializationState state) {
		EmitRead(source, state);
	}

	/// <summary>
	/// The wrapped serializer is stored once in inner, where subclasses can delegate to it.
	/// </summary>
	protected WrappingSerializer(IValueSerializer innerSerializer) {
		inner = innerSerializer;
	}

	public abstract void WriteValue(object value, ProtoBuf.ProtoWriter writer);
	public abstract object ReadValue(object value, ProtoBuf.ProtoReader reader);
	object IValueSerializer.ReadValue(object value, ProtoBuf.ProtoReader reader) { return ReadValue(value, reader); }
	protected abstract void EmitWrite(SourceObject source, SerializationState state);
	protected abstract void EmitRead(SourceObject source, SerializationState state);
	protected readonly IValueSerializer inner;
}
