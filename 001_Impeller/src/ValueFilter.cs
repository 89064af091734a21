/// <summary>
/// A yes-or-no test of one save slot of a SaveProfile.
/// </summary>
internal delegate bool ValueFilter(SaveProfile.SaveSlot slot);
