/*
 * Reads and writes one protobuf-net message type in two ways: by walking values at runtime, and by
 * emitting equivalent code through SourceObject. The serializers array runs parallel to
 * fieldNumbers. An entry whose target type equals forType handles a field of this type, and any
 * other entry handles a subtype and receives the whole value. WriteValue and EmitWrite write the
 * matching subtype first, then this type's own fields, then extension data. ReadValue and EmitRead
 * route each incoming field by its number and create the instance only when it is needed.
 * Lifecycle callbacks fire only when isRootType is set, and they reach subtypes through
 * WriteWithContext or ReadWithContext.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;

internal sealed class SubTypeSerializer : IValueSerializer, ITypedSerializer
{
	private static readonly Type extensibleType;

	private readonly Type forType;

	private readonly Type constructType;

	private readonly IValueSerializer[] serializers;

	private readonly int[] fieldNumbers;

	private readonly bool isRootType;

	private readonly bool useConstructor;

	private readonly bool isExtensible;

	private readonly bool hasConstructor;

	private readonly grm callbacks;

	private readonly MethodInfo[] baseCtorCallbacks;

	private readonly MethodInfo factory;

	static SubTypeSerializer()
	{
		SubTypeSerializer.extensibleType = typeof(IExtensible);
	}

	public SubTypeSerializer(Type type, int[] tag, IValueSerializer[] serializers, MethodInfo[] baseCtorCallbacks, bool isRootType, bool useConstructor, grm callbacks, Type constructType, MethodInfo factory)
	{
		TypeCodes.hwd<int, IValueSerializer>(tag, serializers);
		bool flag = false;
		// flag ends up true when any entry from index 1 on targets a type other than type, meaning
		// subtype entries exist. The extensible check below refuses that case.
		for (int i = 1; i < tag.Length; i++)
		{
			// Only neighbouring tags are compared, so a duplicate is caught when equal tags sit
			// next to each other after the hwd call.
			if (tag[i] == tag[i - 1])
			{
				throw new InvalidOperationException(StringTable.jmv(-160723111) + tag[i].ToString() + StringTable.jmv(-160723151) + type.FullName);
			}
			if (!flag && serializers[i].GetTargetType() != type)
			{
				flag = true;
			}
		}
		this.forType = type;
		this.factory = factory;
		if (constructType == null)
		{
			constructType = type;
		}
		else if (!type.IsAssignableFrom(constructType))
		{
			throw new InvalidOperationException(type.FullName + StringTable.jmv(-160723195) + constructType.FullName);
		}
		this.constructType = constructType;
		this.serializers = serializers;
		this.fieldNumbers = tag;
		this.callbacks = callbacks;
		this.isRootType = isRootType;
		this.useConstructor = useConstructor;
		// An empty callback array is stored as null, so CreateInstance and EmitCreateIfNull only
		// need a null test.
		if (baseCtorCallbacks != null && baseCtorCallbacks.Length == 0)
		{
			baseCtorCallbacks = null;
		}
		this.baseCtorCallbacks = baseCtorCallbacks;
		if (Nullable.GetUnderlyingType(type) != null)
		{
			throw new ArgumentException(StringTable.jmv(-160723227), StringTable.jmv(-160723283));
		}
		// Extension data is kept only for a reference-type root that has no subtype entries.
		if (SubTypeSerializer.extensibleType.IsAssignableFrom(type))
		{
			if (type.IsValueType || !isRootType || flag)
			{
				throw new NotSupportedException(StringTable.jmv(-160723265));
			}
			this.isExtensible = true;
		}
		// hasConstructor is false for abstract types and when the TypeCodes.hwo lookup on
		// constructType returns null.
		this.hasConstructor = (!constructType.IsAbstract && !(TypeCodes.hwo(constructType, TypeCodes.hvv, true) == null));
		if (constructType != type && useConstructor && !this.hasConstructor)
		{
			throw new ArgumentException(StringTable.jmv(-160723339) + constructType.FullName, StringTable.jmv(-160723401));
		}
	}

	public bool CanHandle(SerializerFlags callbackType)
	{
		// Returns true when this type has its own callback of that kind, or when any subtype entry
		// reports handling it. EmitRead uses this to skip emitting callback code entirely.
		if (this.callbacks != null && this.callbacks.bavx(callbackType) != null)
		{
			return true;
		}
		for (int i = 0; i < this.serializers.Length; i++)
		{
			if (this.serializers[i].GetTargetType() != this.forType && ((ITypedSerializer)this.serializers[i]).__n95a4fb93aca3c181005ceeb9(callbackType))
			{
				return true;
			}
		}
		return false;
	}

	public Type GetTargetType()
	{
		return this.forType;
	}

	public void WriteWithContext(object value, SerializerFlags callbackType, SerializationContext context)
	{
		if (this.callbacks != null)
		{
			// The own callback runs before the subtype's. For Base and Derived, Base's callback
			// fires first, then Derived's through the delegated call below.
			MethodInfo methodInfo = this.callbacks.bavx(callbackType);
			if (methodInfo != null)
			{
				this.InvokeCallback(methodInfo, value, context);
			}
		}
		ITypedSerializer typed = (ITypedSerializer)this.GetSubTypeSerializer(value);
		if (typed != null)
		{
			typed.WriteWithContext(value, callbackType, context);
		}
	}

	private bool CanHaveInheritance()
	{
		// Value types and sealed classes cannot have a runtime type other than forType, so subtype
		// dispatch is skipped for them.
		return (this.forType.IsClass || this.forType.IsInterface) && !this.forType.IsSealed;
	}

	private IValueSerializer GetSubTypeSerializer(object value)
	{
		if (!this.CanHaveInheritance())
		{
			return null;
		}
		Type type = value.GetType();
		if (type == this.forType)
		{
			return null;
		}
		// The first subtype entry whose type is assignable from the runtime type wins. If Mid and
		// Leaf are both listed and Leaf derives from Mid, a Leaf value goes to whichever comes
		// first in the array.
		for (int i = 0; i < this.serializers.Length; i++)
		{
			IValueSerializer serializer = this.serializers[i];
			if (serializer.GetTargetType() != this.forType && serializer.GetTargetType().IsAssignableFrom(type))
			{
				return serializer;
			}
		}
		// A runtime type equal to constructType is treated as the base type. Any other unlisted
		// type throws through TypeModel.ThrowUnexpectedSubtype.
		if (type == this.constructType)
		{
			return null;
		}
		TypeModel.ThrowUnexpectedSubtype(this.forType, type);
		return null;
	}

	public void WriteValue(object value, ProtoWriter dest)
	{
		if (this.isRootType)
		{
			this.WriteWithContext(value, SerializerFlags.BeforeSerialize, dest.Context);
		}
		// The subtype serializer writes its fields before the base fields written in the loop
		// below.
		IValueSerializer subSerializer = this.GetSubTypeSerializer(value);
		if (subSerializer != null)
		{
			subSerializer.WriteValue(value, dest);
		}
		for (int i = 0; i < this.serializers.Length; i++)
		{
			IValueSerializer serializer = this.serializers[i];
			if (serializer.GetTargetType() == this.forType)
			{
				serializer.WriteValue(value, dest);
			}
		}
		if (this.isExtensible)
		{
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}
		if (this.isRootType)
		{
			this.WriteWithContext(value, SerializerFlags.AfterSerialize, dest.Context);
		}
	}

	public object ReadValue(object value, ProtoReader source)
	{
		// When value is null, no before-deserialize callback runs here.
		if (this.isRootType && value != null)
		{
			this.WriteWithContext(value, SerializerFlags.BeforeDeserialize, source.Context);
		}
		int fieldNumber;
		int lastFieldNumber = 0;
		int lastFieldIndex = 0;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			bool flag = false;
			// The search resumes at the index of the last match, and a smaller field number
			// restarts it at 0. Example with tags [1, 3, 7]: after reading 3, reading 7 starts the
			// search at index 1, and reading 1 after that resets it to index 0.
			if (fieldNumber < lastFieldNumber)
			{
				lastFieldNumber = (lastFieldIndex = 0);
			}
			for (int i = lastFieldIndex; i < this.fieldNumbers.Length; i++)
			{
				if (this.fieldNumbers[i] != fieldNumber)
				{
					continue;
				}
				IValueSerializer serializer = this.serializers[i];
				// Only a field of this type forces creation here. Subtype entries are passed value
				// as it stands, null included.
				if (value == null && serializer.GetTargetType() == this.forType)
				{
					value = this.CreateInstance(source);
				}
				if (serializer.ReturnsValue())
				{
					value = serializer.ReadValue(value, source);
				}
				else
				{
					serializer.ReadValue(value, source);
				}
				lastFieldIndex = i;
				lastFieldNumber = fieldNumber;
				flag = true;
				break;
			}
			if (!flag)
			{
				// Unknown field numbers also force an instance, so a message made only of unknown
				// fields still yields an object.
				if (value == null)
				{
					value = this.CreateInstance(source);
				}
				if (this.isExtensible)
				{
					source.AppendExtensionData((IExtensible)value);
				}
				else
				{
					source.SkipField();
				}
			}
		}
		// An empty message still produces an instance before after-deserialize runs.
		if (value == null)
		{
			value = this.CreateInstance(source);
		}
		if (this.isRootType)
		{
			this.WriteWithContext(value, SerializerFlags.AfterDeserialize, source.Context);
		}
		return value;
	}

	private object InvokeCallback(MethodInfo method, object obj, SerializationContext context)
	{
		object result = null;
		if (method != null)
		{
			bool flag = false;
			ParameterInfo[] parameters = method.GetParameters();
			// Accepted signatures are no parameters, or one parameter of type SerializationContext
			// or StreamingContext. StreamingContext gets the context through its implicit
			// conversion. Anything else throws through grm.bawc.
			switch (parameters.Length)
			{
			case 0:
				result = method.Invoke(obj, null);
				flag = true;
				break;
			case 1:
			{
				Type parameterType = parameters[0].ParameterType;
				if (parameterType == typeof(SerializationContext))
				{
					result = method.Invoke(obj, new object[1] { context });
					flag = true;
				}
				else if (parameterType == typeof(StreamingContext))
				{
					StreamingContext streamingContext = context;
					result = method.Invoke(obj, new object[1] { streamingContext });
					flag = true;
				}
				break;
			}
			}
			if (!flag)
			{
				throw grm.bawc(method);
			}
		}
		return result;
	}

	private object CreateInstance(ProtoReader source)
	{
		object obj;
		// Creation tries the factory first. Next it uses a constructor through Activator, with
		// non-public constructors allowed. Otherwise it uses an uninitialized object, on which no
		// constructor runs.
		if (this.factory != null)
		{
			obj = this.InvokeCallback(this.factory, null, source.Context);
		}
		else if (this.useConstructor)
		{
			if (!this.hasConstructor)
			{
				TypeModel.ThrowCannotCreateInstance(this.constructType);
			}
			obj = Activator.CreateInstance(this.constructType, true);
		}
		else
		{
			obj = BclHelpers.GetUninitializedObject(this.constructType);
		}
		// The object is registered with the reader right after creation, before any callback runs.
		ProtoReader.NoteObject(obj, source);
		// baseCtorCallbacks run in array order, followed by the method returned by callbacks.bawd.
		if (this.baseCtorCallbacks != null)
		{
			for (int i = 0; i < this.baseCtorCallbacks.Length; i++)
			{
				this.InvokeCallback(this.baseCtorCallbacks[i], obj, source.Context);
			}
		}
		if (this.callbacks != null)
		{
			this.InvokeCallback(this.callbacks.bawd(), obj, source.Context);
		}
		return obj;
	}

	bool IValueSerializer.RequiresOldValue()
	{
		return true;
	}

	/// <summary>
	/// Because this returns false, a parent ReadValue calls this serializer without taking its
	/// return value.
	/// </summary>
	bool IValueSerializer.ReturnsValue()
	{
		return false;
	}

	void IValueSerializer.EmitWrite(SourceObject context, SerializationState valueFrom)
	{
		Type type = this.GetTargetType();
		// loc holds the value as type for the whole emitted write. The emitted steps follow
		// WriteValue: before callback, subtype dispatch, own fields, extension data, after
		// callback.
		using (SerializationState loc = context.acrh(type, valueFrom))
		{
			this.EmitCallbackIfNeeded(context, loc, SerializerFlags.BeforeSerialize);
			EmitLabel endLabel = context.acqn();
			if (this.CanHaveInheritance())
			{
				for (int i = 0; i < this.serializers.Length; i++)
				{
					IValueSerializer serializer = this.serializers[i];
					if (serializer.GetTargetType() != this.forType)
					{
						// Each subtype gets its own test. On a match, control goes to ifMatch,
						// where that subtype's write is emitted with a null valueFrom and then
						// jumps past the remaining tests to endLabel. Otherwise control falls
						// through to nextTest.
						EmitLabel ifMatch = context.acqn();
						EmitLabel nextTest = context.acqn();
						context.acrg(loc);
						context.acss(serializer.GetTargetType());
						context.acsh();
						context.acse(ifMatch, true);
						context.acsk();
						context.acsc(nextTest, true);
						context.acqo(ifMatch);
						serializer.EmitWrite(context, null);
						context.acsc(endLabel, false);
						context.acqo(nextTest);
					}
				}
				// When every subtype test fails, the emitted checks compare against forType and,
				// if it differs, constructType, jumping to endLabel on either match. This
				// parallels GetSubTypeSerializer's fallback, and anything else reaches the
				// TypeModel call emitted below.
				if (this.constructType != null && this.constructType != this.forType)
				{
					using (SerializationState actualType = new SerializationState(context, typeof(Type)))
					{
						context.acrg(loc);
						context.acrn(typeof(object).GetMethod(StringTable.jmv(-160723453)));
						context.acsh();
						context.acrf(actualType);
						context.acsz(this.forType);
						context.acsf(endLabel, true);
						context.acrg(actualType);
						context.acsz(this.constructType);
						context.acsf(endLabel, true);
					}
				}
				else
				{
					context.acrg(loc);
					context.acrn(typeof(object).GetMethod(StringTable.jmv(-160723453)));
					context.acsz(this.forType);
					context.acsf(endLabel, true);
				}
				context.acsz(this.forType);
				context.acrg(loc);
				context.acrn(typeof(object).GetMethod(StringTable.jmv(-160723453)));
				context.acrn(typeof(TypeModel).GetMethod(StringTable.jmv(-160723435), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic));
			}
			context.acqo(endLabel);
			// Own fields are emitted after endLabel so that both the subtype path and the base
			// path reach them.
			for (int j = 0; j < this.serializers.Length; j++)
			{
				IValueSerializer serializer = this.serializers[j];
				if (serializer.GetTargetType() == this.forType)
				{
					serializer.EmitWrite(context, loc);
				}
			}
			if (this.isExtensible)
			{
				context.acrg(loc);
				context.acre();
				context.acrn(typeof(ProtoWriter).GetMethod(StringTable.jmv(-160723466)));
			}
			this.EmitCallbackIfNeeded(context, loc, SerializerFlags.AfterSerialize);
		}
	}

	private static void EmitInvokeCallback(SourceObject context, MethodInfo method, bool copyValue)
	{
		// The parameter rules match InvokeCallback. For StreamingContext, a SerializationContext
		// method looked up by name converts the context before the call.
		if (method != null)
		{
			// copyValue is true where the instance is still needed after the call: for subtype
			// dispatch in ReadWithContext and for callbacks on a new object in EmitCreateIfNull.
			// The factory passes false because no instance exists yet.
			if (copyValue)
			{
				context.acsh();
			}
			ParameterInfo[] parameters = method.GetParameters();
			bool flag = false;
			switch (parameters.Length)
			{
			case 0:
				flag = true;
				break;
			case 1:
			{
				Type parameterType = parameters[0].ParameterType;
				if (parameterType == typeof(SerializationContext))
				{
					context.actf();
					flag = true;
				}
				else if (parameterType == typeof(StreamingContext))
				{
					context.actf();
					MethodInfo conversion = typeof(SerializationContext).GetMethod(StringTable.jmv(-160722962), new Type[1] { typeof(SerializationContext) });
					context.acrn(conversion);
					flag = true;
				}
				break;
			}
			}
			if (!flag)
			{
				throw grm.bawc(method);
			}
			context.acrn(method);
		}
	}

	private void EmitCallbackIfNeeded(SourceObject context, SerializationState valueFrom, SerializerFlags callbackType)
	{
		// Only the root starts callback emission. A non-root serializer emits callbacks only when
		// a root's ReadWithContext dispatches to it.
		if (this.isRootType && ((ITypedSerializer)this).__n95a4fb93aca3c181005ceeb9(callbackType))
		{
			((ITypedSerializer)this).ReadWithContext(context, valueFrom, callbackType);
		}
	}

	void ITypedSerializer.ReadWithContext(SourceObject context, SerializationState valueFrom, SerializerFlags callbackType)
	{
		bool flag = false;
		// flag records whether any subtype entry handles this kind. If neither that nor an own
		// callback exists, nothing is emitted.
		if (this.CanHaveInheritance())
		{
			for (int i = 0; i < this.serializers.Length; i++)
			{
				IValueSerializer serializer = this.serializers[i];
				if (serializer.GetTargetType() != this.forType && ((ITypedSerializer)serializer).__n95a4fb93aca3c181005ceeb9(callbackType))
				{
					flag = true;
				}
			}
		}
		MethodInfo methodInfo = (this.callbacks != null) ? this.callbacks.bavx(callbackType) : null;
		if (methodInfo == null && !flag)
		{
			return;
		}
		context.acsb(valueFrom, this.GetTargetType());
		SubTypeSerializer.EmitInvokeCallback(context, methodInfo, flag);
		// The subtype dispatch copies EmitWrite's type tests, so the emitted order matches
		// WriteWithContext: own callback first, then the matching subtype's. endLabel joins all
		// the branches.
		if (flag)
		{
			EmitLabel endLabel = context.acqn();
			for (int j = 0; j < this.serializers.Length; j++)
			{
				IValueSerializer serializer = this.serializers[j];
				if (serializer.GetTargetType() != this.forType)
				{
					ITypedSerializer typed;
					if ((typed = (ITypedSerializer)serializer).__n95a4fb93aca3c181005ceeb9(callbackType))
					{
						EmitLabel ifMatch = context.acqn();
						EmitLabel nextTest = context.acqn();
						context.acsh();
						context.acss(serializer.GetTargetType());
						context.acsh();
						context.acse(ifMatch, true);
						context.acsk();
						context.acsc(nextTest, false);
						context.acqo(ifMatch);
						typed.ReadWithContext(context, null, callbackType);
						context.acsc(endLabel, false);
						context.acqo(nextTest);
					}
				}
			}
			context.acqo(endLabel);
			context.acsk();
		}
	}

	void IValueSerializer.EmitRead(SourceObject context, SerializationState valueFrom)
	{
		Type type = this.GetTargetType();
		using (SerializationState loc = context.acrh(type, valueFrom))
		{
			using (SerializationState fieldNumber = new SerializationState(context, typeof(int)))
			{
				// For reference types, the emitted before-deserialize callback is skipped when loc
				// is null, matching ReadValue's value != null check. Value types always run it.
				if (this.CanHandle(SerializerFlags.BeforeDeserialize))
				{
					if (this.GetTargetType().IsValueType)
					{
						this.EmitCallbackIfNeeded(context, loc, SerializerFlags.BeforeDeserialize);
					}
					else
					{
						EmitLabel skipCallback = context.acqn();
						context.acrg(loc);
						context.acsd(skipCallback, false);
						this.EmitCallbackIfNeeded(context, loc, SerializerFlags.BeforeDeserialize);
						context.acqo(skipCallback);
					}
				}
				// The field loop is emitted body first. An initial jump goes to continueLabel,
				// where the condition that mirrors ReadValue's while loop is emitted and branches
				// back to processField.
				EmitLabel continueLabel = context.acqn();
				EmitLabel processField = context.acqn();
				context.acsc(continueLabel, false);
				context.acqo(processField);
				// BuildGroups splits the fields into groups. A single-field group gets one
				// equality test, while a larger group jumps through a table with one label per
				// field. A miss falls through to tryNextField.
				foreach (SnapshotList.Group2 item in SnapshotList.BuildGroups(this.fieldNumbers, this.serializers))
				{
					EmitLabel tryNextField = context.acqn();
					int num = item.akol.Count();
					if (num == 1)
					{
						context.acrg(fieldNumber);
						context.acrb(item.akok);
						EmitLabel processThisField = context.acqn();
						context.acsf(processThisField, true);
						context.acsc(tryNextField, false);
						this.EmitReadField(context, type, loc, processThisField, continueLabel, (IValueSerializer)item.akol.Get(0));
					}
					else
					{
						context.acrg(fieldNumber);
						context.acrb(item.akok);
						context.acsl();
						EmitLabel[] array = new EmitLabel[num];
						for (int i = 0; i < num; i++)
						{
							array[i] = context.acqn();
						}
						context.acsm(array);
						context.acsc(tryNextField, false);
						for (int j = 0; j < num; j++)
						{
							this.EmitReadField(context, type, loc, array[j], continueLabel, (IValueSerializer)item.akol.Get(j));
						}
					}
					context.acqo(tryNextField);
				}
				// Fields that match no group end up here. The instance is created if needed, and
				// then the field is kept as extension data or skipped, as in ReadValue.
				this.EmitCreateIfNull(context, type, loc);
				context.acre();
				if (this.isExtensible)
				{
					context.acrg(loc);
					context.acrn(typeof(ProtoReader).GetMethod(StringTable.jmv(-160723466)));
				}
				else
				{
					context.acrn(typeof(ProtoReader).GetMethod(StringTable.jmv(-160726601)));
				}
				context.acqo(continueLabel);
				context.acri(StringTable.jmv(-160726611), typeof(int));
				context.acsh();
				context.acrf(fieldNumber);
				context.acrb(0);
				context.acsi(processField, false);
				// After the loop, an empty message still gets an instance before after-deserialize
				// runs.
				this.EmitCreateIfNull(context, type, loc);
				this.EmitCallbackIfNeeded(context, loc, SerializerFlags.AfterDeserialize);
			}
		}
	}

	private void EmitReadField(SourceObject context, Type type, SerializationState loc, EmitLabel handler, EmitLabel continueLabel, IValueSerializer serializer)
	{
		context.acqo(handler);
		// An own field needs an instance first. A subtype field instead gets loc converted to the
		// subtype's type and a null valueFrom, so its serializer works on that value.
		if (serializer.GetTargetType() == this.forType)
		{
			this.EmitCreateIfNull(context, type, loc);
			serializer.EmitRead(context, loc);
		}
		else
		{
			context.acrg(loc);
			context.acst(serializer.GetTargetType());
			serializer.EmitRead(context, null);
		}
		// For serializers that return the value read, the result is stored back into loc, as in
		// the runtime read path.
		if (serializer.ReturnsValue())
		{
			context.acrf(loc);
		}
		context.acsc(continueLabel, false);
	}

	private void EmitCreateIfNull(SourceObject context, Type type, SerializationState storage)
	{
		// Value types always have storage, so no creation code is emitted for them.
		if (!type.IsValueType)
		{
			EmitLabel afterNullCheck = context.acqn();
			context.acrg(storage);
			context.acse(afterNullCheck, true);
			bool flag = true;
			if (this.factory != null)
			{
				SubTypeSerializer.EmitInvokeCallback(context, this.factory, false);
			}
			else if (!this.useConstructor)
			{
				context.acsz(this.constructType);
				context.acrn(typeof(BclHelpers).GetMethod(StringTable.jmv(-160723492)));
				context.acst(this.forType);
			}
			else if (this.constructType.IsClass && this.hasConstructor)
			{
				context.acrr(this.constructType);
			}
			else
			{
				context.acsz(type);
				context.acrn(typeof(TypeModel).GetMethod(StringTable.jmv(-160723551), BindingFlags.Static | BindingFlags.Public));
				context.acro();
				// This last branch parallels the ThrowCannotCreateInstance path of CreateInstance
				// and skips the registration step.
				flag = false;
			}
			// Registration with the reader comes before the constructor callbacks, as in
			// CreateInstance.
			if (flag)
			{
				context.acsh();
				context.acre();
				context.acrn(typeof(ProtoReader).GetMethod(StringTable.jmv(-160723583), BindingFlags.Static | BindingFlags.Public));
			}
			if (this.baseCtorCallbacks != null)
			{
				for (int i = 0; i < this.baseCtorCallbacks.Length; i++)
				{
					SubTypeSerializer.EmitInvokeCallback(context, this.baseCtorCallbacks[i], true);
				}
			}
			if (this.callbacks != null)
			{
				SubTypeSerializer.EmitInvokeCallback(context, this.callbacks.bawd(), true);
			}
			context.acrf(storage);
			context.acqo(afterNullCheck);
		}
	}
}
