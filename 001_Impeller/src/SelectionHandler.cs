using System;

/// <summary> Command that selects an item in the application context </summary>
public sealed class SelectionHandler : IEquatable<ICommand>, ICommand
{
	readonly ItemKey key;
	
	public SelectionHandler( ItemKey key )
	{
		this.key = key;
	}
	
	public void Apply( ClickEvent click, string text )
	{
		Logger.AppContext.SelectItem( key );
	}
	
	/// <summary>
	/// Equal only to another SelectionHandler with the same key. Any other command type compares
	/// unequal.
	/// </summary>
	public bool Equals( ICommand other )
	{
		var handler = other as SelectionHandler;
		return handler != null && handler.key == key;
	}
}
