/// <summary>
/// Bundles a GameEventType with open and close UnitView values and a Team result.
/// </summary>
internal sealed class NavigationRequest
{
	public GameEventType Navigation;
	public ItemQueue<UnitView> OnOpen;
	public ItemQueue<UnitView> OnClose;
	public ItemQueue<Team> Result;
}
