using System.Linq;
using System.Reflection;

internal static partial class FieldRegistry
{
    /// <summary>
    /// The first commit holds no unit data, so only the History scene's units get the plainest data
    /// its code needs: its two figures (Entry146, Entry147) are light infantry drawn as blank
    /// cell-sized art, and its four cards are parts whose costs spend the scene's 5 points in full.
    /// </summary>
    static FieldRegistry()
    {
        foreach (Unit figure in new[] { Entry146, Entry147 }) {
            figure.Category = UnitClass.Infantry;
            figure.State.Tier = UnitTier.Light;
            figure.State.Animation = Labels.FromSprite(GameSprites.BlankArt.Frame(GameConfig.CellSize.X, GameConfig.CellSize.Y));
        }
        foreach (Unit card in new[] { Entry120, Entry143, Entry144, Entry145 }) {
            card.Category = UnitClass.Part;
            card.Cost = card == Entry145 ? 2 : 1;
        }
    }

    /// <summary>
    /// Puts every unit entry into the registry under CampaignId.Unit, keyed by its entry number
    /// and in number order, and gives each that id as its layout host.
    /// </summary>
    public static void RegisterFields()
    {
        var entries = typeof(FieldRegistry).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(field => field.FieldType == typeof(Unit) && field.Name.StartsWith("Entry"))
            .OrderBy(field => int.Parse(field.Name.Substring(5)));
        foreach (var field in entries) {
            ushort number = ushort.Parse(field.Name.Substring(5));
            var unit = (Unit)field.GetValue(null);
            ChallengeRegistry.Register(CampaignId.Unit, number, unit);
            unit.SetLayoutHost(PackedCampaignId.Pack(CampaignId.Unit, number));
        }
    }
}
