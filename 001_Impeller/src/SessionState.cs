/*
 * Holds per-session state as a component: a campaign handle behind get/set methods, two labels,
 * two asset arrays and a message queue. Its enter and exit hooks do nothing.
 */
using Impeller;

internal sealed partial class SessionState : ComponentBase
{
    private PackedCampaignId handle;

    public string PrimaryLabel;

    public string SecondaryLabel;

    /// <summary>
    /// Both asset arrays start empty rather than null, so readers can iterate them without a null
    /// check.
    /// </summary>
    public Asset[] Items = new Asset[]
    {
    };

    public Asset[] SecondaryItems = new Asset[]
    {
    };

    public ItemQueue<ListCondition> Messages = (ItemQueue<ListCondition>)Maybe.Empty;

    public SessionState()
    {
    }

    /// <summary>
    /// SpecialName marks these methods with the same metadata flag that property accessors carry.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public PackedCampaignId GetHandle()
    {
        return this.handle;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public void SetHandle(PackedCampaignId value)
    {
        this.handle = value;
    }

    public void OnEnter()
    {
    }

    public void OnExit()
    {
    }
}
