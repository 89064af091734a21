/// <summary>
/// A descriptor that holds a target unit view and a buff kind, which defaults to
/// UnitDiesGenerically; its caption is a fixed string from the string table.
/// </summary>
internal sealed class UnitDeathEffect : DescriptorBase
{
    public override string Caption() { return string.Format(StringTable.Get(-160819342), new object[0]); }
    public UnitView Target;
    public BuffKind Kind = BuffKind.UnitDiesGenerically;
}
