/// <summary>
/// Settings a Battlefield is made with. The scripted History scene makes its battlefield with the
/// defaults and sets nothing.
/// </summary>
internal sealed class WorldOptions
{
}
