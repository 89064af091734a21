using System;
using ProtoBuf;

/// <summary>
/// Explicit interface members forward to protected abstract methods, so subclasses implement them
/// without exposing them publicly.
/// </summary>
internal abstract class WrappingSerializer : IValueSerializer {
	[global::System.Runtime.CompilerServices.SpecialName]
	public abstract System.Type GetTargetType();

	[global::System.Runtime.CompilerServices.SpecialName]
	public abstract bool HasPackedFormat();

	[global::System.Runtime.CompilerServices.SpecialName]
	public abstract bool IsNullable();

	void IValueSerializer.PreSerialize(SourceObject source, SerializationState state) {
		PreSerialize(source, state);
	}

	void IValueSerializer.PostSerialize(SourceObject source, SerializationState state) {
		__n90b8e44eaead5b4b6c71cc00(source, state);
	}

	/// <summary>
	/// inner is kept as passed in, for subclasses to delegate to.
	/// </summary>
	protected WrappingSerializer(IValueSerializer innerSerializer) {
		inner = innerSerializer;
	}

	public abstract void WriteValue(object value, ProtoBuf.ProtoWriter writer);
	public abstract object __nbac2af2509171d06baf82b73(object value, ProtoBuf.ProtoReader reader);
	object IValueSerializer.ReadValue(object value, ProtoBuf.ProtoReader reader) { return __nbac2af2509171d06baf82b73(value, reader); }
	protected abstract void PreSerialize(SourceObject source, SerializationState state);
	protected abstract void __n90b8e44eaead5b4b6c71cc00(SourceObject source, SerializationState state);
	protected readonly IValueSerializer inner;
}
