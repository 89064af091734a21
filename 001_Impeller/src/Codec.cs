using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Serializers;

/// <summary>
/// Writes a game object by reference: the name of the static readonly field that holds it
/// ("EncounterScripts.Amber"), and reads back that same instance. The game's definitions (units,
/// missions, stages, story items, ...) are such fields, so saves and messages stay small and
/// loaded data points at the live definitions.
/// </summary>
public sealed class Codec<T> : ISerializer<T> where T : class
{
    static Dictionary<string, T> byName;
    static Dictionary<T, string> nameOf;

    public SerializerFeatures Features => SerializerFeatures.WireTypeString | SerializerFeatures.CategoryScalar;

    public void Write(ref ProtoWriter.State state, T value)
    {
        Build();
        if (!nameOf.TryGetValue(value, out var name)) {
            throw new InvalidOperationException(typeof(T).Name + " is not held in a static readonly field and cannot be written.");
        }
        state.WriteString(name);
    }

    public T Read(ref ProtoReader.State state, T value)
    {
        Build();
        var name = state.ReadString();
        if (!byName.TryGetValue(name, out var found)) {
            throw new InvalidDataException(typeof(T).Name + " " + name + " is not known.");
        }
        return found;
    }

    /// <summary>
    /// An instance held by several fields is written under the first one found; each of the
    /// names reads back.
    /// </summary>
    static void Build()
    {
        if (byName != null) {
            return;
        }
        var names = new Dictionary<string, T>();
        var reverse = new Dictionary<T, string>(ReferenceEqualityComparer.Instance);
        foreach (var type in typeof(Codec<T>).Assembly.GetTypes()) {
            if (type.ContainsGenericParameters) {
                continue;
            }
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)) {
                if (!field.IsInitOnly || !typeof(T).IsAssignableFrom(field.FieldType)) {
                    continue;
                }
                if (field.GetValue(null) is T value) {
                    var name = type.FullName.Replace('+', '.') + "." + field.Name;
                    names[name] = value;
                    reverse.TryAdd(value, name);
                }
            }
        }
        nameOf = reverse;
        byName = names;
    }
}
