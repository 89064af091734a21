using System.Collections.Generic;
using System.Linq;
using System.Reflection;

internal static partial class FieldRegistry
{
    /// <summary>
    /// The first commit holds no unit data, so every unit entry gets the plainest data the game's
    /// rules need: a light infantry unit drawn as blank cell-sized art, costing 1, so a placed card
    /// stands on the board, marches and scores. The History scene's four cards are parts instead,
    /// whose costs spend the scene's 5 points in full, and its two figures (Entry146, Entry147) cost
    /// nothing.
    /// </summary>
    static FieldRegistry()
    {
        Unit[] figures = { Entry146, Entry147 }, cards = { Entry120, Entry143, Entry144, Entry145 };
        foreach (Unit unit in Entries().Select(field => (Unit)field.GetValue(null)).Except(cards)) {
            unit.Category = UnitClass.Infantry;
            unit.State.Tier = UnitTier.Light;
            unit.State.Animation = Labels.FromSprite(GameSprites.BlankArt.Frame(GameConfig.CellSize.X, GameConfig.CellSize.Y));
            if (!figures.Contains(unit)) unit.Cost = 1;
        }
        foreach (Unit card in cards) {
            card.Category = UnitClass.Part;
            card.Cost = card == Entry145 ? 2 : 1;
        }
    }

    /// <summary>The unit entries, in number order.</summary>
    static IEnumerable<FieldInfo> Entries()
    {
        return typeof(FieldRegistry).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(field => field.FieldType == typeof(Unit) && field.Name.StartsWith("Entry"))
            .OrderBy(field => int.Parse(field.Name.Substring(5)));
    }

    /// <summary>
    /// Puts every unit entry into the registry under CampaignId.Unit, keyed by its entry number
    /// and in number order, and gives each that id as its layout host.
    /// </summary>
    public static void RegisterFields()
    {
        foreach (var field in Entries()) {
            ushort number = ushort.Parse(field.Name.Substring(5));
            var unit = (Unit)field.GetValue(null);
            ChallengeRegistry.Register(CampaignId.Unit, number, unit);
            unit.SetLayoutHost(PackedCampaignId.Pack(CampaignId.Unit, number));
        }
    }
}
