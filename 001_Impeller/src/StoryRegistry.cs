internal static partial class StoryRegistry
{
	/// <summary>
	/// Each story item is one Player object, created when StoryRegistry is initialized and held in
	/// a static readonly field, so the field always refers to that same object. RegisterStoryItems
	/// later fills in its properties and passes it to ChallengeRegistry. If a field is read before
	/// RegisterStoryItems has run, its TextKey and other properties still hold whatever the Player
	/// constructor set.
	/// </summary>
	public static readonly Player StoryItem01 = new Player();
	public static readonly Player StoryItem02 = new Player();
	public static readonly Player StoryItem03 = new Player();
	public static readonly Player StoryItem04 = new Player();
	public static readonly Player StoryItem05 = new Player();
	/// <summary>
	/// Numbering jumps from 05 to 08. There are no StoryItem06 or StoryItem07 fields and no
	/// registrations for StoryKey.Item06 or Item07, so this class holds fifty items, not fifty-two.
	/// </summary>
	public static readonly Player StoryItem08 = new Player();
	public static readonly Player StoryItem09 = new Player();
	public static readonly Player StoryItem10 = new Player();
	public static readonly Player StoryItem11 = new Player();
	public static readonly Player StoryItem12 = new Player();
	public static readonly Player StoryItem13 = new Player();
	public static readonly Player StoryItem14 = new Player();
	public static readonly Player StoryItem15 = new Player();
	public static readonly Player StoryItem16 = new Player();
	public static readonly Player StoryItem17 = new Player();
	public static readonly Player StoryItem18 = new Player();
	public static readonly Player StoryItem19 = new Player();
	public static readonly Player StoryItem20 = new Player();
	public static readonly Player StoryItem21 = new Player();
	public static readonly Player StoryItem22 = new Player();
	public static readonly Player StoryItem23 = new Player();
	public static readonly Player StoryItem24 = new Player();
	public static readonly Player StoryItem25 = new Player();
	public static readonly Player StoryItem26 = new Player();
	public static readonly Player StoryItem27 = new Player();
	public static readonly Player StoryItem28 = new Player();
	public static readonly Player StoryItem29 = new Player();
	public static readonly Player StoryItem30 = new Player();
	public static readonly Player StoryItem31 = new Player();
	public static readonly Player StoryItem32 = new Player();
	public static readonly Player StoryItem33 = new Player();
	public static readonly Player StoryItem34 = new Player();
	public static readonly Player StoryItem35 = new Player();
	public static readonly Player StoryItem36 = new Player();
	public static readonly Player StoryItem37 = new Player();
	public static readonly Player StoryItem38 = new Player();
	public static readonly Player StoryItem39 = new Player();
	public static readonly Player StoryItem40 = new Player();
	public static readonly Player StoryItem41 = new Player();
	public static readonly Player StoryItem42 = new Player();
	public static readonly Player StoryItem43 = new Player();
	public static readonly Player StoryItem44 = new Player();
	public static readonly Player StoryItem45 = new Player();
	public static readonly Player StoryItem46 = new Player();
	public static readonly Player StoryItem47 = new Player();
	public static readonly Player StoryItem48 = new Player();
	public static readonly Player StoryItem49 = new Player();
	public static readonly Player StoryItem50 = new Player();
	public static readonly Player StoryItem51 = new Player();
	public static readonly Player StoryItem52 = new Player();

	/// <summary>
	/// Gives each story item its text key and any extra settings, then registers it with
	/// ChallengeRegistry under CampaignId.Story, using the StoryKey value whose number matches the
	/// field name. Each call registers every field exactly once, in ascending item number. Each
	/// item's properties are assigned before its own Register call, so the object passed in already
	/// carries its TextKey and flags. The fields it uses are static members of this same class, so
	/// C# has created them before this body runs.
	/// </summary>
	public static void RegisterStoryItems()
	{
		// For most items the text key does not share the item's number. Items 01 to 32 use the key
		// one higher, so Item05 gets LookupKey06 and Item32 gets LookupKey33. Items 33 to 38 use
		// the key two higher, for example Item33 with LookupKey35 and Item38 with LookupKey40.
		StoryRegistry.StoryItem01.TextKey = LookupKeys.LookupKey02;
		// The generic argument fixes StoryKey as the key type. Every registration in this method
		// pairs StoryKey.ItemNN with the StoryItemNN field of the same number.
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item01, StoryRegistry.StoryItem01);
		StoryRegistry.StoryItem02.TextKey = LookupKeys.LookupKey03;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item02, StoryRegistry.StoryItem02);
		StoryRegistry.StoryItem03.TextKey = LookupKeys.LookupKey04;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item03, StoryRegistry.StoryItem03);
		StoryRegistry.StoryItem04.TextKey = LookupKeys.LookupKey05;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item04, StoryRegistry.StoryItem04);
		StoryRegistry.StoryItem05.TextKey = LookupKeys.LookupKey06;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item05, StoryRegistry.StoryItem05);
		StoryRegistry.StoryItem08.TextKey = LookupKeys.LookupKey09;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item08, StoryRegistry.StoryItem08);
		StoryRegistry.StoryItem09.TextKey = LookupKeys.LookupKey10;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item09, StoryRegistry.StoryItem09);
		StoryRegistry.StoryItem10.TextKey = LookupKeys.LookupKey11;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item10, StoryRegistry.StoryItem10);
		StoryRegistry.StoryItem11.TextKey = LookupKeys.LookupKey12;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item11, StoryRegistry.StoryItem11);
		StoryRegistry.StoryItem12.TextKey = LookupKeys.LookupKey13;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item12, StoryRegistry.StoryItem12);
		StoryRegistry.StoryItem13.TextKey = LookupKeys.LookupKey14;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item13, StoryRegistry.StoryItem13);
		StoryRegistry.StoryItem14.TextKey = LookupKeys.LookupKey15;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item14, StoryRegistry.StoryItem14);
		StoryRegistry.StoryItem15.TextKey = LookupKeys.LookupKey16;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item15, StoryRegistry.StoryItem15);
		StoryRegistry.StoryItem16.TextKey = LookupKeys.LookupKey17;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item16, StoryRegistry.StoryItem16);
		StoryRegistry.StoryItem17.TextKey = LookupKeys.LookupKey18;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item17, StoryRegistry.StoryItem17);
		StoryRegistry.StoryItem18.TextKey = LookupKeys.LookupKey19;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item18, StoryRegistry.StoryItem18);
		StoryRegistry.StoryItem19.TextKey = LookupKeys.LookupKey20;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item19, StoryRegistry.StoryItem19);
		StoryRegistry.StoryItem20.TextKey = LookupKeys.LookupKey21;
		// Item20 is the only item here that sets IsHidden; every other item leaves it as the
		// Player constructor set it. Like TextKey, the flag is assigned before Register.
		StoryRegistry.StoryItem20.IsHidden = true;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item20, StoryRegistry.StoryItem20);
		StoryRegistry.StoryItem21.TextKey = LookupKeys.LookupKey22;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item21, StoryRegistry.StoryItem21);
		StoryRegistry.StoryItem22.TextKey = LookupKeys.LookupKey23;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item22, StoryRegistry.StoryItem22);
		StoryRegistry.StoryItem23.TextKey = LookupKeys.LookupKey24;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item23, StoryRegistry.StoryItem23);
		StoryRegistry.StoryItem24.TextKey = LookupKeys.LookupKey25;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item24, StoryRegistry.StoryItem24);
		StoryRegistry.StoryItem25.TextKey = LookupKeys.LookupKey26;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item25, StoryRegistry.StoryItem25);
		StoryRegistry.StoryItem26.TextKey = LookupKeys.LookupKey27;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item26, StoryRegistry.StoryItem26);
		StoryRegistry.StoryItem27.TextKey = LookupKeys.LookupKey28;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item27, StoryRegistry.StoryItem27);
		StoryRegistry.StoryItem28.TextKey = LookupKeys.LookupKey29;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item28, StoryRegistry.StoryItem28);
		StoryRegistry.StoryItem29.TextKey = LookupKeys.LookupKey30;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item29, StoryRegistry.StoryItem29);
		StoryRegistry.StoryItem30.TextKey = LookupKeys.LookupKey31;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item30, StoryRegistry.StoryItem30);
		StoryRegistry.StoryItem31.TextKey = LookupKeys.LookupKey32;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item31, StoryRegistry.StoryItem31);
		StoryRegistry.StoryItem32.TextKey = LookupKeys.LookupKey33;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item32, StoryRegistry.StoryItem32);
		StoryRegistry.StoryItem33.TextKey = LookupKeys.LookupKey35;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item33, StoryRegistry.StoryItem33);
		StoryRegistry.StoryItem34.TextKey = LookupKeys.LookupKey36;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item34, StoryRegistry.StoryItem34);
		StoryRegistry.StoryItem35.TextKey = LookupKeys.LookupKey37;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item35, StoryRegistry.StoryItem35);
		StoryRegistry.StoryItem36.TextKey = LookupKeys.LookupKey38;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item36, StoryRegistry.StoryItem36);
		StoryRegistry.StoryItem37.TextKey = LookupKeys.LookupKey39;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item37, StoryRegistry.StoryItem37);
		StoryRegistry.StoryItem38.TextKey = LookupKeys.LookupKey40;
		// IsLast is set on Item38, not on the highest-numbered item. Items 39 to 52, fourteen in
		// all, are still registered after it in this method.
		StoryRegistry.StoryItem38.IsLast = true;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item38, StoryRegistry.StoryItem38);
		// Item39 takes LookupKey34, the key passed over when item 33 moved to LookupKey35. As a
		// result, keys 34 to 40 are each used once across items 33 to 39.
		StoryRegistry.StoryItem39.TextKey = LookupKeys.LookupKey34;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item39, StoryRegistry.StoryItem39);
		StoryRegistry.StoryItem40.TextKey = LookupKeys.LookupKey41;
		// Item40 is the only item given a Duration, the float 15.7; the others keep the
		// constructor's value. Its text key, LookupKey41, is one above its own number.
		StoryRegistry.StoryItem40.Duration = 15.7f;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item40, StoryRegistry.StoryItem40);
		// Item41 uses LookupKey01. From Item42 to Item52 the key number equals the item number, so
		// Item42 takes LookupKey42. Across the method, every key from LookupKey01 to LookupKey52
		// is used once, except LookupKey07 and LookupKey08. Under the one-higher rule those two
		// would belong to the absent items 06 and 07.
		StoryRegistry.StoryItem41.TextKey = LookupKeys.LookupKey01;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item41, StoryRegistry.StoryItem41);
		StoryRegistry.StoryItem42.TextKey = LookupKeys.LookupKey42;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item42, StoryRegistry.StoryItem42);
		StoryRegistry.StoryItem43.TextKey = LookupKeys.LookupKey43;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item43, StoryRegistry.StoryItem43);
		StoryRegistry.StoryItem44.TextKey = LookupKeys.LookupKey44;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item44, StoryRegistry.StoryItem44);
		StoryRegistry.StoryItem45.TextKey = LookupKeys.LookupKey45;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item45, StoryRegistry.StoryItem45);
		StoryRegistry.StoryItem46.TextKey = LookupKeys.LookupKey46;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item46, StoryRegistry.StoryItem46);
		StoryRegistry.StoryItem47.TextKey = LookupKeys.LookupKey47;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item47, StoryRegistry.StoryItem47);
		StoryRegistry.StoryItem48.TextKey = LookupKeys.LookupKey48;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item48, StoryRegistry.StoryItem48);
		StoryRegistry.StoryItem49.TextKey = LookupKeys.LookupKey49;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item49, StoryRegistry.StoryItem49);
		StoryRegistry.StoryItem50.TextKey = LookupKeys.LookupKey50;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item50, StoryRegistry.StoryItem50);
		StoryRegistry.StoryItem51.TextKey = LookupKeys.LookupKey51;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item51, StoryRegistry.StoryItem51);
		// Item52 is the last registration. Once this call returns, all fifty fields have a TextKey
		// and each has been passed to ChallengeRegistry.Register once.
		StoryRegistry.StoryItem52.TextKey = LookupKeys.LookupKey52;
		ChallengeRegistry.Register<StoryRegistry.StoryKey>(CampaignId.Story, StoryRegistry.StoryKey.Item52, StoryRegistry.StoryItem52);
	}
}
