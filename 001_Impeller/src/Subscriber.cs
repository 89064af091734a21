/// <summary>
/// A crew group, known by identity: a card that carries one (Infantry and Ironclad crews) can be
/// registered only while a unit on the board lists the same group among its listeners.
/// </summary>
internal sealed class Subscriber
{
}
