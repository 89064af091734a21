/// <summary>
/// Handler given a TimedSequence and a PlacementOptions that may be empty.
/// </summary>
internal delegate void CommandHandler(TimedSequence sequence, ItemQueue<PlacementOptions> next);
