internal sealed partial class StoryCard
{
	/// <summary>
	/// Public fields without checks; Title starts null, IsActive false.
	/// </summary>
	public string Title;
	public Impeller.Sprite Image;
	public bool IsActive;
}
