// A session's second goal list holds the conditions that fail it.
partial class SessionState
{
    public Asset[] FailConditions => SecondaryItems;
}
