using System;
using System.Reflection;

/// <summary>
/// Small reflection and array helpers for the serializers.
/// </summary>
internal static class TypeCodes
{
    public static readonly Type[] hvv = Type.EmptyTypes;

    public static bool IsNullOrEmpty(string value)
    {
        return string.IsNullOrEmpty(value);
    }

    public static void BlockCopy(byte[] source, int sourceOffset, byte[] dest, int destOffset, int count)
    {
        Buffer.BlockCopy(source, sourceOffset, dest, destOffset, count);
    }

    /// <summary>
    /// Sorts keys and reorders values alongside, so values[i] stays paired with keys[i].
    /// </summary>
    public static void hwd<TKey, TValue>(TKey[] keys, TValue[] values)
    {
        Array.Sort(keys, values);
    }

    /// <summary>
    /// The instance constructor taking these parameter types, private ones too when nonPublic.
    /// </summary>
    public static ConstructorInfo hwo(Type type, Type[] parameterTypes, bool nonPublic)
    {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | (nonPublic ? BindingFlags.NonPublic : 0);
        return type.GetConstructor(flags, null, parameterTypes, null);
    }
}
