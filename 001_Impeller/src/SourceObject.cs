/*
 * Builds a protobuf serializer's write or read routine as IL inside a DynamicMethod and hands it
 * back as a delegate. CreateWriter and CreateReader cast argument 0 into a typed local. The
 * IValueSerializer then emits its body by calling this object's helpers in the order the IL must
 * run, and the factory appends the return. Released locals are pooled by exact type for reuse
 * within the same method. Many short-named members only forward to one named emitter, so they
 * produce identical IL.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using ProtoBuf;

/// <summary>
/// Emits a serializer's read or write as IL into a dynamic method. Argument 0 is the value,
/// argument 1 the ProtoWriter (write) or ProtoReader (read). A null SerializationState passed to
/// an emit helper means the value is already on the stack.
/// </summary>
internal sealed class SourceObject
{
    /// <summary>
    /// Every helper appends to this one generator, so the order of helper calls is the order of the
    /// emitted instructions.
    /// </summary>
    readonly ILGenerator il;

    /// <summary>
    /// Fixed per build. It decides whether actf reads the Context property of ProtoWriter or of
    /// ProtoReader.
    /// </summary>
    readonly bool isWriter;

    /// <summary>
    /// TakeLocal reuses these only on an exact LocalType match, so a released int local is never
    /// handed out for a long.
    /// </summary>
    readonly List<LocalBuilder> freeLocals = new List<LocalBuilder>();

    /// <summary>
    /// Private, so an instance exists only inside CreateWriter or CreateReader.
    /// </summary>
    SourceObject(ILGenerator il, bool isWriter)
    {
        this.il = il;
        this.isWriter = isWriter;
    }

    public static WriteDelegate CreateWriter(IValueSerializer serializer)
    {
        // Returns void and takes (object value, ProtoWriter writer). Passing the module with
        // skipVisibility true lets the IL reach non-public members.
        DynamicMethod method = new DynamicMethod("Write", null, new[] { typeof(object), typeof(ProtoWriter) }, typeof(SourceObject).Module, true);
        SourceObject ctx = new SourceObject(method.GetILGenerator(), true);
        Type type = serializer.GetTargetType();

        using (SerializationState value = new SerializationState(ctx, type))
        {
            // The value is unboxed or cast and stored before EmitWrite runs, so the serializer
            // always starts from a typed local, never from the stack.
            ctx.il.Emit(OpCodes.Ldarg_0);
            ctx.CastFromObject(type);
            ctx.acrf(value);
            serializer.EmitWrite(ctx, value);
        }

        ctx.il.Emit(OpCodes.Ret);
        return (WriteDelegate)method.CreateDelegate(typeof(WriteDelegate));
    }

    /// <summary>
    /// A serializer that needs the old value gets it in a local; one that returns the value
    /// leaves it on the stack, otherwise the local is the result.
    /// </summary>
    public static ReadDelegate CreateReader(IValueSerializer serializer)
    {
        DynamicMethod method = new DynamicMethod("Read", typeof(object), new[] { typeof(object), typeof(ProtoReader) }, typeof(SourceObject).Module, true);
        SourceObject ctx = new SourceObject(method.GetILGenerator(), false);
        Type type = serializer.GetTargetType();

        using (SerializationState value = new SerializationState(ctx, type))
        {
            // Argument 0 is loaded only when the old value is wanted. Otherwise EmitRead gets null
            // and has to produce the value itself.
            if (serializer.RequiresOldValue())
            {
                ctx.il.Emit(OpCodes.Ldarg_0);
                ctx.CastFromObject(type);
                ctx.acrf(value);
            }

            // RequiresOldValue is asked a second time here, so it must give the same answer as
            // above.
            serializer.EmitRead(ctx, serializer.RequiresOldValue() ? value : null);

            // A serializer that returns no value left its result in the local. Loading it here
            // means one value sits on the stack for the return either way.
            if (!serializer.ReturnsValue())
            {
                ctx.acrg(value);
            }

            // The delegate returns object, so a struct result is boxed; for example, an int 5
            // leaves as a boxed object.
            if (type.IsValueType)
            {
                ctx.il.Emit(OpCodes.Box, type);
            }
        }

        ctx.il.Emit(OpCodes.Ret);
        return (ReadDelegate)method.CreateDelegate(typeof(ReadDelegate));
    }

    /// <summary>
    /// Returns the earliest match in release order. For example, after an int local is released,
    /// TakeLocal(typeof(int)) removes and returns it, while TakeLocal(typeof(long)) declares a
    /// fresh one.
    /// </summary>
    internal LocalBuilder TakeLocal(Type type)
    {
        int index = freeLocals.FindIndex(local => local.LocalType == type);

        if (index < 0)
        {
            return il.DeclareLocal(type);
        }

        LocalBuilder found = freeLocals[index];
        freeLocals.RemoveAt(index);
        return found;
    }

    internal void ReleaseLocal(LocalBuilder local)
    {
        freeLocals.Add(local);
    }

    void CastFromObject(Type type)
    {
        // Unbox.any copies a struct out of its box and Castclass checks a reference. Both throw at
        // run time if the object is of the wrong type.
        il.Emit(type.IsValueType ? OpCodes.Unbox_Any : OpCodes.Castclass, type);
    }

    // Labels and branches; the bool asks for the short form.
    public EmitLabel acqn() { return new EmitLabel(il.DefineLabel()); }

    public void acqo(EmitLabel label) { il.MarkLabel(label.Value); }

    /// <summary>
    /// The short form holds a one-byte offset and is valid only when the label lies within -128 to
    /// 127 bytes of the branch.
    /// </summary>
    void Branch(OpCode shortForm, OpCode longForm, EmitLabel label, bool useShort) { il.Emit(useShort ? shortForm : longForm, label.Value); }

    public void acsc(EmitLabel label, bool useShort) { Branch(OpCodes.Br_S, OpCodes.Br, label, useShort); }

    public void acsd(EmitLabel label, bool useShort) { Branch(OpCodes.Brfalse_S, OpCodes.Brfalse, label, useShort); }

    public void acse(EmitLabel label, bool useShort) { Branch(OpCodes.Brtrue_S, OpCodes.Brtrue, label, useShort); }

    public void acsf(EmitLabel label, bool useShort) { Branch(OpCodes.Beq_S, OpCodes.Beq, label, useShort); }

    public void acsi(EmitLabel label, bool useShort) { Branch(OpCodes.Bgt_S, OpCodes.Bgt, label, useShort); }

    public void acsj(EmitLabel label, bool useShort) { Branch(OpCodes.Blt_S, OpCodes.Blt, label, useShort); }

    /// <summary>
    /// Jumps to labels[n] for a stack value n from 0 to length - 1. Any other value falls through
    /// to the next instruction.
    /// </summary>
    public void acsm(EmitLabel[] labels) { il.Emit(OpCodes.Switch, Array.ConvertAll(labels, label => label.Value)); }

    // Stack: int constant, dup, pop, add, subtract, null.
    public void acrb(int value)
    {
        // Values from -1 to 8 have one-byte opcodes, indexed at value + 1; for example, 3 picks
        // index 4, Ldc_I4_3. Any other value uses the four-byte Ldc_I4.
        if (value >= -1 && value <= 8)
        {
            il.Emit(new[] { OpCodes.Ldc_I4_M1, OpCodes.Ldc_I4_0, OpCodes.Ldc_I4_1, OpCodes.Ldc_I4_2, OpCodes.Ldc_I4_3, OpCodes.Ldc_I4_4, OpCodes.Ldc_I4_5, OpCodes.Ldc_I4_6, OpCodes.Ldc_I4_7, OpCodes.Ldc_I4_8 }[value + 1]);
        }
        else
        {
            il.Emit(OpCodes.Ldc_I4, value);
        }
    }

    public void acsh() { il.Emit(OpCodes.Dup); }

    public void acsk() { il.Emit(OpCodes.Pop); }

    public void acsv() { il.Emit(OpCodes.Add); }

    public void acsl() { il.Emit(OpCodes.Sub); }

    public void acro() { il.Emit(OpCodes.Ldnull); }

    // Locals.
    public void LoadValue(SerializationState local)
    {
        // A null state means the value is already on the stack, so nothing is loaded. This is what
        // lets every helper accept either form.
        if (local != null)
        {
            il.Emit(OpCodes.Ldloc, local.Value);
        }
    }

    public void acrg(SerializationState local) { LoadValue(local); }

    /// <summary>
    /// Pops the stack top into the local. Unlike LoadValue, this needs a non-null state.
    /// </summary>
    public void acrf(SerializationState local) { il.Emit(OpCodes.Stloc, local.Value); }

    /// <summary>
    /// A value type's address, a reference type's value.
    /// </summary>
    public void acsb(SerializationState local, Type type)
    {
        // Passing the address lets calls such as HasValue run on the struct in place rather than
        // on a copy.
        il.Emit(type.IsValueType ? OpCodes.Ldloca : OpCodes.Ldloc, local.Value);
    }

    /// <summary>
    /// A local holding the value: valueFrom itself when its type fits (disposing the copy keeps
    /// it), else a new local filled from valueFrom or from the stack.
    /// </summary>
    public SerializationState acrh(Type type, SerializationState valueFrom)
    {
        // When valueFrom already has the requested type, its local is reused through a copy
        // instead of declaring another.
        if (valueFrom != null && valueFrom.Type == type)
        {
            return valueFrom.AsCopy();
        }

        SerializationState result = new SerializationState(this, type);
        // With valueFrom null nothing is loaded, so the caller must already have pushed the value
        // that is stored here.
        LoadValue(valueFrom);
        acrf(result);
        return result;
    }

    // Types, casts, objects and arrays.
    public void acsz(Type type)
    {
        il.Emit(OpCodes.Ldtoken, type);
        // Ldtoken pushes a RuntimeTypeHandle, and GetTypeFromHandle turns it into the Type object
        // on the stack.
        EmitCall(typeof(Type).GetMethod(nameof(Type.GetTypeFromHandle)));
    }

    public void acss(Type type) { il.Emit(OpCodes.Isinst, type); }

    public void acst(Type type) { CastFromObject(type); }

    /// <summary>
    /// A value type comes out zeroed, a class through its parameterless constructor.
    /// </summary>
    public void acrr(Type type)
    {
        if (type.IsValueType)
        {
            // Initobj needs an address, so the struct is zeroed in a temporary local whose value
            // is then loaded.
            using (SerializationState temp = new SerializationState(this, type))
            {
                acsb(temp, type);
                il.Emit(OpCodes.Initobj, type);
                acrg(temp);
            }

            return;
        }

        ConstructorInfo constructor = TypeCodes.hwo(type, TypeCodes.hvv, true);

        // A class without the constructor fails here, while the serializer is being built, not
        // when it runs.
        if (constructor == null)
        {
            throw new InvalidOperationException("No parameterless constructor for " + type.FullName);
        }

        il.Emit(OpCodes.Newobj, constructor);
    }

    public void acsx(Type elementType, SerializationState length)
    {
        // Newarr pops the length, which must be an integer, and pushes the new array.
        LoadValue(length);
        il.Emit(OpCodes.Newarr, elementType);
    }

    /// <summary>
    /// The array's length as an int; with zeroIfNull a null array counts 0 instead of throwing.
    /// </summary>
    public void acsw(SerializationState array, bool zeroIfNull)
    {
        acrg(array);

        if (!zeroIfNull)
        {
            il.Emit(OpCodes.Ldlen);
            il.Emit(OpCodes.Conv_I4);
            return;
        }

        // Duplicates the array and jumps if it is non-null; otherwise it drops the null copy and
        // pushes 0. Both paths leave one int, for example 0 for null and 3 for a three-element
        // array.
        EmitLabel notNull = acqn();
        EmitLabel done = acqn();
        acsh();
        acse(notNull, true);
        acsk();
        acrb(0);
        acsc(done, true);
        acqo(notNull);
        il.Emit(OpCodes.Ldlen);
        il.Emit(OpCodes.Conv_I4);
        acqo(done);
    }

    public void acsy(SerializationState array, SerializationState index)
    {
        acrg(array);
        acrg(index);
        // The element type is taken from the array local's own type, so the state must hold an
        // array type.
        il.Emit(OpCodes.Ldelem, array.Type.GetElementType());
    }

    // Calls.
    public void EmitCall(MethodInfo method)
    {
        if (method == null)
        {
            throw new ArgumentNullException(nameof(method));
        }

        // Callvirt gives virtual dispatch and a null check on reference types. Struct methods and
        // non-virtual methods use Call.
        il.Emit(method.IsVirtual && !method.DeclaringType.IsValueType ? OpCodes.Callvirt : OpCodes.Call, method);
    }

    public void acrn(MethodInfo method) { EmitCall(method); }

    public void acrw(PropertyInfo property) { EmitCall(property.GetGetMethod(true)); }

    public void LoadReaderWriter() { il.Emit(OpCodes.Ldarg_1); }

    public void acre() { LoadReaderWriter(); }

    public void actf()
    {
        LoadReaderWriter();
        // Looks the property up by ProtoWriter.Context's name on whichever type isWriter selects,
        // so ProtoReader must have a property with that name.
        acrw((isWriter ? typeof(ProtoWriter) : typeof(ProtoReader)).GetProperty(nameof(ProtoWriter.Context)));
    }

    /// <summary>
    /// value, then the writer, then ProtoWriter.name(value, writer).
    /// </summary>
    public void EmitBasicWrite(string name, SerializationState valueFrom)
    {
        EmitHelperWrite(typeof(ProtoWriter), name, valueFrom);
    }

    public void acrk(string name, SerializationState valueFrom) { EmitBasicWrite(name, valueFrom); }

    public void Emit(string name, SerializationState valueFrom) { EmitBasicWrite(name, valueFrom); }

    public void EmitWrite(string name, SerializationState valueFrom) { EmitBasicWrite(name, valueFrom); }

    /// <summary>
    /// reader.name(), which must return expectedType.
    /// </summary>
    public void EmitBasicRead(string name, Type expectedType)
    {
        // Accepts only a public instance overload with no parameters, and its return type must
        // equal expectedType exactly.
        MethodInfo method = typeof(ProtoReader).GetMethod(name, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);

        if (method == null || method.ReturnType != expectedType)
        {
            throw new ArgumentException("No ProtoReader." + name + " returning " + expectedType, nameof(name));
        }

        LoadReaderWriter();
        EmitCall(method);
    }

    public void acri(string name, Type expectedType) { EmitBasicRead(name, expectedType); }

    public void EmitType(string name, Type expectedType) { EmitBasicRead(name, expectedType); }

    public void EmitRead(string name, Type expectedType) { EmitBasicRead(name, expectedType); }

    /// <summary>
    /// helper.name(value, writer), a static helper such as BclHelpers.WriteDecimal.
    /// </summary>
    public void EmitHelperWrite(Type helper, string name, SerializationState valueFrom)
    {
        LoadValue(valueFrom);
        LoadReaderWriter();
        // Only the parameter count and the last parameter are checked; the type of the value
        // parameter is not.
        EmitCall(FindStatic(helper, name, 2, typeof(ProtoWriter)));
    }

    public void acrm(Type helper, string name, SerializationState valueFrom) { EmitHelperWrite(helper, name, valueFrom); }

    public void EmitWriteCall(Type helper, string name, SerializationState valueFrom) { EmitHelperWrite(helper, name, valueFrom); }

    /// <summary>
    /// helper.name(reader), which must return expectedType.
    /// </summary>
    public void EmitHelperRead(Type helper, string name, Type expectedType)
    {
        MethodInfo method = FindStatic(helper, name, 1, typeof(ProtoReader));

        if (method.ReturnType != expectedType)
        {
            throw new ArgumentException(helper.Name + "." + name + " does not return " + expectedType, nameof(name));
        }

        LoadReaderWriter();
        EmitCall(method);
    }

    public void acrj(Type helper, string name, Type expectedType) { EmitHelperRead(helper, name, expectedType); }

    public void EmitReadCall(Type helper, string name, Type expectedType) { EmitHelperRead(helper, name, expectedType); }

    static MethodInfo FindStatic(Type owner, string name, int parameterCount, Type lastParameter)
    {
        foreach (MethodInfo method in owner.GetMethods(BindingFlags.Static | BindingFlags.Public))
        {
            ParameterInfo[] parameters = method.GetParameters();

            // The first match in reflection order wins, so two overloads that differ only in their
            // first parameter cannot be told apart.
            if (method.Name == name && parameters.Length == parameterCount && parameters[parameterCount - 1].ParameterType == lastParameter)
            {
                return method;
            }
        }

        throw new ArgumentException("No " + owner.Name + "." + name + " taking a " + lastParameter.Name, nameof(name));
    }

    /// <summary>
    /// Writes through tail unless the value is null: a Nullable writes its inner value when it
    /// has one, a reference type when it is not null; other value types always write.
    /// </summary>
    public void acrp(Type type, IValueSerializer tail, SerializationState valueFrom)
    {
        Type underlying = Nullable.GetUnderlyingType(type);

        // A plain struct can never be null, so it writes straight through with no branch.
        if (type.IsValueType && underlying == null)
        {
            tail.EmitWrite(this, valueFrom);
            return;
        }

        using (SerializationState value = acrh(type, valueFrom))
        {
            EmitLabel skip = acqn();

            if (underlying != null)
            {
                // If HasValue is false the write is skipped. Otherwise GetValueOrDefault leaves
                // the inner value on the stack, and tail is told so by the null state.
                acsb(value, type);
                EmitCall(type.GetProperty(nameof(Nullable<int>.HasValue)).GetGetMethod());
                acsd(skip, false);
                acsb(value, type);
                EmitCall(type.GetMethod(nameof(Nullable<int>.GetValueOrDefault), Type.EmptyTypes));
                tail.EmitWrite(this, null);
            }
            else
            {
                acrg(value);
                // The long branch form is used because the IL tail emits before skip can be of any
                // length.
                acsd(skip, false);
                tail.EmitWrite(this, value);
            }

            acqo(skip);
        }
    }
}
