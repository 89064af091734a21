// ahte: the saved hit points (the first field, levelId).
partial class SavedLevel
{
    public int ahte { get => levelId; set => levelId = value; }
}
