using System.Linq;
using System.Reflection;

internal static partial class FieldRegistry
{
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
