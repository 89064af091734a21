/*
 * Holds twenty static MapData instances. RegisterAuras configures fifteen of them by setting adkn,
 * adkp and adkr, usually adko, and once adkq, then passes each to ChallengeRegistry.aexu under
 * CampaignId.Aura with a different mu member. The instances exist from type initialisation, but
 * until RegisterAuras runs they carry only what the MapData constructor set.
 */
using Impeller;

internal static partial class AuraCatalog
{
	public static readonly MapData AuraOne = new MapData();
    public static readonly MapData AuraTwo = new MapData();
    public static readonly MapData AuraThree = new MapData();
    public static readonly MapData AuraFour = new MapData();
    public static readonly MapData AuraFive = new MapData();
    private static readonly MapData AuraSix = new MapData();
    private static readonly MapData AuraSeven = new MapData();
    private static readonly MapData AuraEight = new MapData();
    private static readonly MapData AuraNine = new MapData();
    public static readonly MapData AuraTen = new MapData();
    public static readonly MapData AuraEleven = new MapData();
    public static readonly MapData AuraTwelve = new MapData();
    public static readonly MapData AuraThirteen = new MapData();
    private static readonly MapData AuraFourteen = new MapData();
    public static readonly MapData AuraFifteen = new MapData();
    public static readonly MapData AuraSixteen = new MapData();
    public static readonly MapData AuraSeventeen = new MapData();
    public static readonly MapData AuraEighteen = new MapData();
    public static readonly MapData AuraNineteen = new MapData();
    public static readonly MapData AuraTwenty = new MapData();
    /// <summary>
    /// Each block finishes configuring one instance before registering it. The blocks for AuraOne,
    /// AuraFour and AuraTwelve never assign adko, so those keep whatever value the constructor gave
    /// them.
    /// </summary>
    public static void RegisterAuras() {
		// adkr is false only for AuraOne, AuraFour, AuraEleven, AuraTwelve, AuraFifteen and
		// AuraSixteen; every other registered entry sets it true.
		AuraOne.adkn = nq.AllyDiscs;
		AuraOne.adkp = 1;
		AuraOne.adkr = false;
		// Every call passes CampaignId.Aura, and the mu argument differs in each of the fifteen
		// calls.
		ChallengeRegistry.aexu(CampaignId.Aura, mu.Marking, AuraOne);

		AuraTwo.adkn = nq.EnemyDiscs;
		AuraTwo.adkp = 1;
		AuraTwo.adko = -1;
		AuraTwo.adkr = true;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.MusicNote, AuraTwo);

		AuraThree.adkn = nq.EnemyDiscs;
		AuraThree.adkp = 1;
		AuraThree.adko = 2;
		AuraThree.adkr = true;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.OrangeSparkle, AuraThree);

		AuraFour.adkn = nq.GridCorners;
		AuraFour.adkp = 1;
		AuraFour.adkr = false;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.RedX, AuraFour);

		AuraFive.adkn = nq.RowStandard;
		AuraFive.adkp = 1;
		AuraFive.adko = 1;
		AuraFive.adkr = true;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.RedSparkle, AuraFive);

		// From here several blocks assign adkn last rather than first; the same fields are set
		// either way.
		AuraTen.adkp = 1;
		AuraTen.adko = 1;
		AuraTen.adkr = true;
		AuraTen.adkn = nq.GridStandard;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.ColumnHighlight, AuraTen);

		AuraEleven.adkp = 1;
		AuraEleven.adko = 1;
		AuraEleven.adkr = false;
		AuraEleven.adkn = nq.AllyOutlines;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.ColorOutline, AuraEleven);

		AuraTwelve.adkp = 1;
		AuraTwelve.adkr = false;
		AuraTwelve.adkn = nq.NonVinVitaeOutline;
		// The only entry that sets adkq, here to BuffKind.UnitAffectedByVinVitae.
		AuraTwelve.adkq = BuffKind.UnitAffectedByVinVitae;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.BrightGreenOutline, AuraTwelve);

		AuraThirteen.adkp = 1;
		AuraThirteen.adko = 2;
		AuraThirteen.adkr = true;
		AuraThirteen.adkn = nq.GridStandard;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.BrightBlueHighlight, AuraThirteen);

		AuraFifteen.adkp = 1;
		// -100 lies well outside the -1 to 2 range that every other adko assignment uses.
		AuraFifteen.adko = -100;
		AuraFifteen.adkr = false;
		AuraFifteen.adkn = nq.EnemyDiscs;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.FollowPirate, AuraFifteen);

		AuraSixteen.adkp = 1;
		AuraSixteen.adko = 1;
		AuraSixteen.adkr = false;
		AuraSixteen.adkn = nq.AllyOutlines;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.GraveyardOutline, AuraSixteen);

		// The only entry with adkp 2; all the others use 1.
		AuraSeventeen.adkp = 2;
		AuraSeventeen.adko = 1;
		AuraSeventeen.adkr = true;
		AuraSeventeen.adkn = nq.GridStandard;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.DarkBlueHighlight, AuraSeventeen);

		AuraEighteen.adkn = nq.EnemyDiscs;
		AuraEighteen.adkp = 1;
		AuraEighteen.adko = 1;
		AuraEighteen.adkr = true;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.DarkYellow, AuraEighteen);

		AuraNineteen.adkp = 1;
		AuraNineteen.adko = 1;
		AuraNineteen.adkr = true;
		AuraNineteen.adkn = nq.GridStandard;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.RowHighlight, AuraNineteen);

		AuraTwenty.adkn = nq.EnemyDiscs;
		AuraTwenty.adkp = 1;
		AuraTwenty.adko = 2;
		AuraTwenty.adkr = true;
		ChallengeRegistry.aexu(CampaignId.Aura, mu.GreenSparkle, AuraTwenty);
	}
}
