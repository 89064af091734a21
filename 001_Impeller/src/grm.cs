using System;
using System.Reflection;

/// <summary>
/// A type's serialization callbacks, one method (or null) per SerializerFlags point.
/// </summary>
internal sealed class grm
{
    readonly MethodInfo[] callbacks = new MethodInfo[4];

    public grm(MethodInfo beforeSerialize, MethodInfo afterSerialize, MethodInfo beforeDeserialize, MethodInfo afterDeserialize)
    {
        callbacks[(int)SerializerFlags.BeforeSerialize] = beforeSerialize;
        callbacks[(int)SerializerFlags.AfterSerialize] = afterSerialize;
        callbacks[(int)SerializerFlags.BeforeDeserialize] = beforeDeserialize;
        callbacks[(int)SerializerFlags.AfterDeserialize] = afterDeserialize;
    }

    public MethodInfo bavx(SerializerFlags point)
    {
        return callbacks[(int)point];
    }

    /// <summary>
    /// Runs on each newly created instance before its fields are read.
    /// </summary>
    public MethodInfo bawd()
    {
        return bavx(SerializerFlags.BeforeDeserialize);
    }

    /// <summary>
    /// A callback may take nothing, a SerializationContext or a StreamingContext.
    /// </summary>
    public static Exception bawc(MethodInfo method)
    {
        return new NotSupportedException("Invalid callback signature: " + method.DeclaringType.FullName + "." + method.Name);
    }
}
