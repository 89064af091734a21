using System;
using ProtoBuf.Meta;

/// <summary>
/// The hierarchy check protobuf-net 3 keeps out of public reach: a value whose runtime type is
/// not declared in the hierarchy of expected can't be written.
/// </summary>
internal static class TypeModelChecks
{
    extension(TypeModel)
    {
        public static void ThrowUnexpectedSubtype(Type expected, Type actual)
        {
            throw new InvalidOperationException("Unexpected sub-type: " + actual.FullName + " is not declared in the hierarchy of " + expected.FullName);
        }
    }
}
