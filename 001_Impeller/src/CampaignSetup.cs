/*
 * Fills five shared stage rule objects with titles, icons, previews, a required app id, encounter
 * lists and sometimes a boss or background. Each object is then registered with ChallengeRegistry
 * under the campaign and its CampaignStage key. Each object is fully set before it is passed to
 * Register, and the registrations exist only after RegisterStages runs. No first stage is
 * registered here.
 */
using Impeller;

internal static partial class CampaignSetup
{
    /// <summary>
    /// Until RegisterStages runs, these objects hold only what their constructor set.
    /// </summary>
    public static readonly IDeployRule StageTwo = new IDeployRule();
    public static readonly IDeployRule StageThree = new IDeployRule();
    public static readonly IDeployRule StageFour = new IDeployRule();
    public static readonly IDeployRule StageFive = new IDeployRule();
    public static readonly IDeployRule StageSix = new IDeployRule();
    /// <summary>
    /// Titles are translated when this runs, so they use the language that is active at that
    /// moment.
    /// </summary>
    public static void RegisterStages()
    {
        CampaignSetup.StageTwo.Title = LocalizedStrings.Translate(StringTable.Get(-160760967), null);
        CampaignSetup.StageTwo.Icon = GameSprites.Scenes.Icons.StageTwoIcon;
        // Each preview is the stage sprite with a frame sprite offset to (351, 581). Stages four
        // and six share the same frame.
        CampaignSetup.StageTwo.Preview = GameSprites.Scenes.Sprites.StageTwoPreview.Scene.Add(GameSprites.Scenes.Frames.PreviewFrame1.Scene.Translate(351f, 581f, 0f));
        // Stages two, four and five leave the required id empty, while stages three and six set an
        // explicit 0u.
        CampaignSetup.StageTwo.RequiredAppId = Maybe.Empty;
        // This list has nineteen encounters. The last one, Umber, is also the boss of stages three
        // and four.
        CampaignSetup.StageTwo.Encounters = new Combatant[] { EncounterScripts.Amber, EncounterScripts.Birch, EncounterScripts.Cedar, EncounterScripts.Dune, EncounterScripts.Fjord, EncounterScripts.Glade, EncounterScripts.Harbor, EncounterScripts.Iris, EncounterScripts.Juniper, EncounterScripts.Kelp, EncounterScripts.Lumen, EncounterScripts.Maple, EncounterScripts.Onyx, EncounterScripts.Pine, EncounterScripts.Quartz, EncounterScripts.Reef, EncounterScripts.Sage, EncounterScripts.Tide, EncounterScripts.Umber };
        ChallengeRegistry.Register<CampaignSetup.CampaignStage>(CampaignId.Campaign, CampaignSetup.CampaignStage.Second, CampaignSetup.StageTwo);
        CampaignSetup.StageThree.Title = LocalizedStrings.Translate(StringTable.Get(-160761019), null);
        CampaignSetup.StageThree.Icon = GameSprites.Scenes.Icons.StageThreeIcon;
        CampaignSetup.StageThree.Preview = GameSprites.Scenes.Sprites.StageThreePreview.Scene.Add(GameSprites.Scenes.Frames.PreviewFrame3.Scene.Translate(351f, 581f, 0f));
        CampaignSetup.StageThree.RequiredAppId = 0u;
        CampaignSetup.StageThree.Boss = EncounterScripts.Umber;
        CampaignSetup.StageThree.Encounters = new Combatant[] { EncounterScripts.Sorrel, EncounterScripts.Thyme, EncounterScripts.Velvet, EncounterScripts.Wren, EncounterScripts.Aspen, EncounterScripts.Basil, EncounterScripts.Cobalt, EncounterScripts.Dahlia };
        ChallengeRegistry.Register<CampaignSetup.CampaignStage>(CampaignId.Campaign, CampaignSetup.CampaignStage.Third, CampaignSetup.StageThree);
        CampaignSetup.StageFour.Title = LocalizedStrings.Translate(StringTable.Get(-160761046), null);
        CampaignSetup.StageFour.Icon = GameSprites.Scenes.Icons.StageFourIcon;
        CampaignSetup.StageFour.Preview = GameSprites.Scenes.Sprites.StageFourPreview.Scene.Add(GameSprites.Scenes.Frames.PreviewFrame2.Scene.Translate(351f, 581f, 0f));
        // Only stage four gets a scrolling background, which is drawn at depth 0.6.
        CampaignSetup.StageFour.Background = ScrollingBackground.BuildScrollingBackground();
        CampaignSetup.StageFour.BackgroundDepth = 0.6f;
        CampaignSetup.StageFour.RequiredAppId = Maybe.Empty;
        CampaignSetup.StageFour.Boss = EncounterScripts.Umber;
        CampaignSetup.StageFour.Encounters = new Combatant[] { EncounterScripts.Yarrow, EncounterScripts.Bramble, EncounterScripts.Clover, EncounterScripts.Delta, EncounterScripts.Echo, EncounterScripts.Fern, EncounterScripts.Garnet, EncounterScripts.Hazel, EncounterScripts.Indigo, EncounterScripts.Jade, EncounterScripts.Koi, EncounterScripts.Lotus, EncounterScripts.Mango, EncounterScripts.Nutmeg, EncounterScripts.Opal, EncounterScripts.Pebble, EncounterScripts.Raven };
        ChallengeRegistry.Register<CampaignSetup.CampaignStage>(CampaignId.Campaign, CampaignSetup.CampaignStage.Fourth, CampaignSetup.StageFour);
        // Stage five sets no title, icon or preview here, only its required id and three
        // encounters.
        CampaignSetup.StageFive.RequiredAppId = Maybe.Empty;
        CampaignSetup.StageFive.Encounters = new Combatant[] { EncounterScripts.Vale, EncounterScripts.Willow, EncounterScripts.Xenon };
        ChallengeRegistry.Register<CampaignSetup.CampaignStage>(CampaignId.Campaign, CampaignSetup.CampaignStage.Fifth, CampaignSetup.StageFive);
        CampaignSetup.StageSix.Title = LocalizedStrings.Translate(StringTable.Get(-160761034), null);
        CampaignSetup.StageSix.Icon = GameSprites.Scenes.Icons.StageSixIcon;
        CampaignSetup.StageSix.Preview = GameSprites.Scenes.Sprites.StageSixPreview.Scene.Add(GameSprites.Scenes.Frames.PreviewFrame2.Scene.Translate(351f, 581f, 0f));
        CampaignSetup.StageSix.RequiredAppId = 0u;
        // Stages are registered in key order, Second through Sixth.
        CampaignSetup.StageSix.Encounters = new Combatant[] { EncounterScripts.Ember, EncounterScripts.Flint, EncounterScripts.Gale, EncounterScripts.Heath, EncounterScripts.Ivy, EncounterScripts.Jasper, EncounterScripts.Kestrel, EncounterScripts.Lark };
        ChallengeRegistry.Register<CampaignSetup.CampaignStage>(CampaignId.Campaign, CampaignSetup.CampaignStage.Sixth, CampaignSetup.StageSix);
    }
}
