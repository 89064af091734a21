/*
 * Stores an optional value as a flag plus the value, and every accessor, mapping and comparison
 * checks that flag first. The many alias members forward to HasValue, Value, ValueOr, Map, MapOr
 * and Is.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// An optional value: either one T or nothing. default(ItemQueue&lt;T&gt;), Maybe.Empty and a null
/// reference all mean nothing.
/// </summary>
public struct ItemQueue<T>
{
    private readonly bool hasValue;
    private readonly T value;

    private ItemQueue(T value) {
        // A null argument leaves the queue empty. For non-nullable value types this test is always
        // true, so default(T), such as 0, still counts as present.
        this.hasValue = value != null;
        this.value = value;
    }

    public static ItemQueue<T> iyl(T value) => new ItemQueue<T>(value);

    public static ItemQueue<T> None() => default(ItemQueue<T>);

    public static implicit operator ItemQueue<T>(T value) => new ItemQueue<T>(value);

    public static implicit operator ItemQueue<T>(Maybe empty) => default(ItemQueue<T>);

    public bool HasValue() => hasValue;
    public bool iyg() => HasValue();
    public bool HasItem() => HasValue();

    public T Value() {
        if (!hasValue) {
            // Reading an empty queue goes through Assert.Fail, so check HasValue or use ValueOr
            // where emptiness is expected.
            Assert.Fail("ItemQueue<" + typeof(T).Name + "> has no value.");
        }
        return value;
    }
    public T GetValue() => Value();
    public T iyi() => Value();
    public T GetItem() => Value();

    public T ValueOr(T fallback) => hasValue ? value : fallback;
    public T OrElse(T fallback) => ValueOr(fallback);
    public T GetValueOr(T fallback) => ValueOr(fallback);
    public T GetValueOrDefault(T fallback) => ValueOr(fallback);
    public T IfEmpty(T fallback) => ValueOr(fallback);
    public T iym(T fallback) => ValueOr(fallback);

    public ItemQueue<TResult> Map<TResult>(Func<T, TResult> func) =>
        hasValue ? ItemQueue<TResult>.iyl(func(value)) : default(ItemQueue<TResult>);
    public ItemQueue<TResult> iyp<TResult>(Func<T, TResult> func) => Map(func);

    public TResult MapOr<TResult>(TResult fallback, Func<T, TResult> func) => hasValue ? func(value) : fallback;
    public TResult Match<TResult>(TResult none, Func<T, TResult> some) => MapOr(none, some);
    public TResult iyq<TResult>(TResult fallback, Func<T, TResult> func) => MapOr(fallback, func);

    /// <summary>
    /// An empty queue matches nothing, not even a null or default other.
    /// </summary>
    public bool Is(T other) => hasValue && EqualityComparer<T>.Default.Equals(value, other);
    public bool iyo(T other) => Is(other);
    public bool Contains(T other) => Is(other);

    public void Do(Action<T> action) {
        if (hasValue) {
            action(value);
        }
    }

    public static bool operator ==(ItemQueue<T> a, ItemQueue<T> b) =>
        a.hasValue == b.hasValue && (!a.hasValue || EqualityComparer<T>.Default.Equals(a.value, b.value));

    public static bool operator !=(ItemQueue<T> a, ItemQueue<T> b) => !(a == b);

    public override bool Equals(object obj) => obj is ItemQueue<T> other && this == other;

    /// <summary>
    /// Empty hashes to 0, in keeping with all empty queues being equal.
    /// </summary>
    public override int GetHashCode() => hasValue ? EqualityComparer<T>.Default.GetHashCode(value) : 0;
}
