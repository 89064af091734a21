/// <summary>One value per direction (left, up, right, down), e.g. a cell's neighbours.</summary>
public sealed class BasicDictionary<T>
{
    public T Left;
    public T Up;
    public T Right;
    public T Down;

    public T Get(Direction direction)
    {
        switch (direction)
        {
            case Direction.Left: return Left;
            case Direction.Up: return Up;
            case Direction.Right: return Right;
            default: return Down;
        }
    }
}
