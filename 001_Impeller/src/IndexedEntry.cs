/// <summary>
/// Immutable pairing of an index with a grid position.
/// </summary>
public sealed class IndexedEntry
{
	public readonly int Index;
	
	public readonly GridPoint Position;
	
	public IndexedEntry( int index, GridPoint position )
	{
		Index = index;
		Position = position;
	}
}
