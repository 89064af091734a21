/// <summary>The text panel a grid-cell request was made from (a bound key's scope); not sent.</summary>
public sealed partial class Request
{
    internal TextPanel Panel;
}
