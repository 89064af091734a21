/// <summary> Brushes that fall back to a default when not overridden </summary>
public sealed class ThemeOverrides
{
	public Brush Default;
	
	public bool HasOverride;
	
	Brush primary;
	
	Brush secondary;
	
	/// <summary>
	/// An unset brush falls back to Default, which may itself be null.
	/// </summary>
	public Brush GetPrimary()
	{
		return primary ?? Default;
	}
	
	public void SetPrimary( Brush value )
	{
		primary = value;
	}
	
	public Brush GetSecondary()
	{
		return secondary ?? Default;
	}
	
	public void SetSecondary( Brush value )
	{
		secondary = value;
	}
}
