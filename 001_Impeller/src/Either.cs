/// <summary>
/// Holds one of two values, tagged 0 for a left T0 and 1 for a right T1. Match runs an action and
/// Fold computes a result, each from whichever side is set.
/// </summary>
public struct Either<T0, T1>
{
    private readonly T0 left;

    private readonly T1 right;

    /// <summary>
    /// A default Either has tag 0, so it reads as a left holding default(T0).
    /// </summary>
    private readonly int tag;

    public Either(T0 value)
    {
        left = value;
        right = default(T1);
        tag = 0;
    }

    public Either(T1 value)
    {
        left = default(T0);
        right = value;
        tag = 1;
    }

    public void Match(System.Action<T0> onLeft, System.Action<T1> onRight)
    {
        switch (tag)
        {
            case 0:
                onLeft.Invoke(left);
                return;
            case 1:
                onRight.Invoke(right);
                return;
            default:
                throw new System.Exception(StringTable.Lookup(-160769821) + tag);
        }
    }

    public T Fold<T>(System.Func<T0, T> onLeft, System.Func<T1, T> onRight)
    {
        switch (tag)
        {
            case 0:
                return onLeft.Invoke(left);
            case 1:
                return onRight.Invoke(right);
            default:
                throw new System.Exception(StringTable.Lookup(-160769821) + tag);
        }
    }

    public System.Tuple<int, T0, T1> ToTuple()
    {
        // The side that is not set is carried as its type's default value.
        return System.Tuple.Create<int, T0, T1>(tag, left, right);
    }
}
