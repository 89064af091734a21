/// <summary>
/// Reads a value from text; false when the text does not hold one.
/// </summary>
public delegate bool ValueParser<T>(string text, out T value);
