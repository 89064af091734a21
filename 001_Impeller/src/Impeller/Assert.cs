using System;

/// <summary>
/// Checks that hold whenever the game is correct. As the game's code expects ("assertions may not
/// stop execution"), a failed check is reported and the caller goes on; debug builds throw, so a
/// broken invariant stops at its cause.
/// </summary>
public static class Assert
{
    public static void IsTrue(bool condition, string message) {
        if (!condition) {
            Fail(message);
        }
    }
    public static void azvr(bool condition, string message) => IsTrue(condition, message);
    public static void That(bool condition, string message) => IsTrue(condition, message);
    public static void Expect(bool condition, string message) => IsTrue(condition, message);

    public static void Fail() => Fail("Assertion failed.");

    public static void Fail(string format, params object[] args) {
        if (GameConfig.IsDebug)
            throw new InvalidOperationException(args.Length > 0 ? string.Format(format, args) : format);
        Warn(format, args);
    }

    public static void Unreachable() => Fail("Unreachable code was reached.");

    public static void Warn(string format, params object[] args) {
        Console.Error.WriteLine(args.Length > 0 ? string.Format(format, args) : format);
    }
    public static void azvw(string format, params object[] args) => Warn(format, args);

    /// <summary>
    /// The value as T; a value of another type fails with its type named.
    /// </summary>
    public static T Cast<T>(object value) {
        if (!(value is T)) {
            Fail("Expected {0} but got {1}.", typeof(T).Name, value == null ? "null" : value.GetType().Name);
        }
        return (T)value;
    }
    public static T azvt<T>(object value) => Cast<T>(value);

    public static T NotEmpty<T>(ItemQueue<T> queue, string message) {
        IsTrue(queue.HasValue(), message);
        return queue.Value();
    }
    public static T Unwrap<T>(ItemQueue<T> queue, string message) => NotEmpty(queue, message);
    public static T Require<T>(ItemQueue<T> queue, string message) => NotEmpty(queue, message);
}
