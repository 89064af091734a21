/*
 * Wraps a Vector4 as a command that hands it to a ClickEvent under a given prefix, comparing by
 * vector value.
 */
using System;
using Impeller;

public sealed class Vector4Value : ICommand, IEquatable<ICommand> {
    public readonly Vector4 Vector;
    public Vector4Value(Vector4 vector) { this.Vector = vector; }
    public void Apply(ClickEvent voice, string prefix) { voice.jao(prefix, this.Vector); }
    public bool Equals(ICommand other) { var o = other as Vector4Value; return o != null && this.Vector == o.Vector; }
}
