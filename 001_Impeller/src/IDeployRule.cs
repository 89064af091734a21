using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// A campaign stage: its encounters in unlock order (Members), how it is shown on the map and in
/// the stage list, and the app that must be owned to play it (none for the base game).
/// </summary>
internal sealed partial class IDeployRule
{
    public string Title;
    public Scene Icon;
    public Scene Preview;
    public Scene Background = Scene.Empty;
    public Scene Foreground = Scene.Empty;
    public float BackgroundDepth;
    public float Dimming;
    public ItemQueue<Scene> Hotspots;
    public ItemQueue<uint> RequiredAppId;
    public Combatant Boss;
    public Combatant[] Encounters = new Combatant[0];

    public Scene Thumbnail => Icon;
    public Combatant[] Members => Encounters;
    public Combatant[] adla => Members;

    /// <summary>Only the running app counts as owned, so a stage needing another app stays locked.</summary>
    public bool IsUnlocked() { return !RequiredAppId.HasValue() || RequiredAppId.GetValue() == AppLauncher.AppId; }

    public bool IsEnabled() { return IsUnlocked(); }

    /// <summary>Whether the user may play this stage; ownership is known for the running app only.</summary>
    public bool Allows(Flags user) { return IsUnlocked(); }

    public ItemQueue<Combatant> GetNext(Combatant member) { return MemberAt(Array.IndexOf(Members, member), 1); }

    /// <summary>The member before this one, whose win unlocks it.</summary>
    public ItemQueue<Combatant> GetPrevious(Combatant member) { return MemberAt(Array.IndexOf(Members, member), -1); }

    public ItemQueue<Combatant> GetPartner(Combatant member) { return GetPrevious(member); }

    /// <summary>Every card the stage's members give, over all lanes.</summary>
    public IEnumerable<Unit> Units()
    {
        return Members.SelectMany(member => Enum.GetValues(typeof(Lane)).Cast<Lane>().SelectMany(lane => member.EnumerateCardsFor(lane)));
    }

    private ItemQueue<Combatant> MemberAt(int index, int step)
    {
        int target = index + step;
        return index >= 0 && target >= 0 && target < Members.Length ? (ItemQueue<Combatant>)Members[target] : Maybe.Empty;
    }

    public bool adle(Flags user) => Allows(user);
    public bool adlf() => IsEnabled();
    public bool adlh() => IsUnlocked();
}
