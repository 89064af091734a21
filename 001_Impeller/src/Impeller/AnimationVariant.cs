using System;

namespace Impeller
{
    /// <summary>
    /// The name of one variant of an animation (walk, die, ...). The default value is the Default
    /// variant; variants sort by name so they can key sorted tables.
    /// </summary>
    public struct AnimationVariant : IEquatable<AnimationVariant>, IComparable<AnimationVariant>
    {
        public static readonly AnimationVariant Default = default(AnimationVariant);

        public readonly string Name;

        public AnimationVariant(string name)
        {
            Name = name;
        }

        public bool Equals(AnimationVariant other) => Name == other.Name;
        public override bool Equals(object obj) => obj is AnimationVariant && Equals((AnimationVariant)obj);
        public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();
        public int CompareTo(AnimationVariant other) => string.CompareOrdinal(Name, other.Name);
        public override string ToString() => Name ?? "";

        public static bool operator ==(AnimationVariant a, AnimationVariant b) => a.Equals(b);
        public static bool operator !=(AnimationVariant a, AnimationVariant b) => !a.Equals(b);
    }
}
