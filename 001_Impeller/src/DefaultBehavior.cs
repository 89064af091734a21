/// <summary>The hero a deck without one of its own plays with.</summary>
internal sealed class DefaultBehavior : Hero
{
}
