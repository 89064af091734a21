/// <summary>The squad a unit card belongs to; nothing reads into it yet.</summary>
internal sealed class SquadInfo
{
}
