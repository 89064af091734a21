/// <summary>
/// GameState keeps one. Its callers also use Initialize (after the registries load) and
/// Render(Unit), which builds a unit's inline card scene; those come with the scene graph.
/// </summary>
public sealed class MessageLog
{
}
