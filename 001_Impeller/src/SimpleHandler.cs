/// <summary>
/// A callback taking one TimedSequence and returning nothing.
/// </summary>
internal delegate void SimpleHandler(TimedSequence sequence);
