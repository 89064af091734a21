/// <summary>
/// Translates Alignment to a horizontal Anchor and RowAlignment to a vertical one. Only Left,
/// Right, Top and Bottom have a mapping, and every other value yields default(Anchor).
/// </summary>
public static class EnumExtensions
{
	public static Anchor ToNativeStyle(this Alignment alignment) {
		switch (alignment)
		{
			case Alignment.Left:
				return Anchor.HorizontalLeft;
			case Alignment.Right:
				return Anchor.HorizontalRight;
			default:
				return default(Anchor);
		}
	}

	public static Anchor ToNativeMode(this RowAlignment alignment) {
		switch (alignment)
		{
			case RowAlignment.Top:
				return Anchor.VerticalTop;
			case RowAlignment.Bottom:
				return Anchor.VerticalBottom;
			default:
				return default(Anchor);
		}
	}
}
