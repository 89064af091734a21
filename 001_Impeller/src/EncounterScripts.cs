#pragma warning disable 1591

#region Using Directives

#endregion

internal static partial class EncounterScripts
{
	#region Static Fields

	/// <summary>
	/// Each field gets its own new Combatant, so no two fields share an object. Readonly fixes only
	/// the reference: no field can be pointed at a different Combatant, but the object's own state
	/// can still change.
	/// </summary>
	public static readonly Combatant Amber = new Combatant();

	public static readonly Combatant Bramble = new Combatant();

	public static readonly Combatant Cedar = new Combatant();

	public static readonly Combatant Dune = new Combatant();

	public static readonly Combatant Ember = new Combatant();

	public static readonly Combatant Fjord = new Combatant();

	public static readonly Combatant Glade = new Combatant();

	public static readonly Combatant Harbor = new Combatant();

	public static readonly Combatant Iris = new Combatant();

	public static readonly Combatant Juniper = new Combatant();

	public static readonly Combatant Kelp = new Combatant();

	public static readonly Combatant Lumen = new Combatant();

	public static readonly Combatant Maple = new Combatant();

	/// <summary>
	/// Private, so only code inside this class, including its other partial parts, can reach
	/// Nectar.
	/// </summary>
	private static readonly Combatant Nectar = new Combatant();

	public static readonly Combatant Onyx = new Combatant();

	public static readonly Combatant Pine = new Combatant();

	public static readonly Combatant Quartz = new Combatant();

	public static readonly Combatant Reef = new Combatant();

	public static readonly Combatant Sage = new Combatant();

	public static readonly Combatant Tide = new Combatant();

	public static readonly Combatant Umber = new Combatant();

	public static readonly Combatant Vale = new Combatant();

	public static readonly Combatant Willow = new Combatant();

	public static readonly Combatant Xenon = new Combatant();

	public static readonly Combatant Yarrow = new Combatant();

	/// <summary>
	/// Private, like Nectar, and so out of reach of code outside the class.
	/// </summary>
	private static readonly Combatant Zephyr = new Combatant();

	/// <summary>
	/// Private as well; outside code cannot name Acorn.
	/// </summary>
	private static readonly Combatant Acorn = new Combatant();

	public static readonly Combatant Birch = new Combatant();

	public static readonly Combatant Clover = new Combatant();

	public static readonly Combatant Delta = new Combatant();

	public static readonly Combatant Echo = new Combatant();

	public static readonly Combatant Fern = new Combatant();

	public static readonly Combatant Garnet = new Combatant();

	public static readonly Combatant Hazel = new Combatant();

	public static readonly Combatant Indigo = new Combatant();

	public static readonly Combatant Jade = new Combatant();

	public static readonly Combatant Koi = new Combatant();

	public static readonly Combatant Lotus = new Combatant();

	public static readonly Combatant Mango = new Combatant();

	public static readonly Combatant Nutmeg = new Combatant();

	public static readonly Combatant Opal = new Combatant();

	public static readonly Combatant Pebble = new Combatant();

	public static readonly Combatant Raven = new Combatant();

	public static readonly Combatant Sorrel = new Combatant();

	public static readonly Combatant Thyme = new Combatant();

	public static readonly Combatant Velvet = new Combatant();

	public static readonly Combatant Wren = new Combatant();

	public static readonly Combatant Aspen = new Combatant();

	public static readonly Combatant Basil = new Combatant();

	public static readonly Combatant Cypress = new Combatant();

	public static readonly Combatant Dahlia = new Combatant();

	/// <summary>
	/// Elm has no instance of its own and returns Ember's object on every read. Anything done
	/// through Elm also shows up through Ember, and reference equality between the two is always
	/// true.
	/// </summary>
	public static Combatant Elm => Ember;

	public static readonly Combatant Flint = new Combatant();

	public static readonly Combatant Ginger = new Combatant();

	public static readonly Combatant Heather = new Combatant();

	public static readonly Combatant Ivy = new Combatant();

	public static readonly Combatant Jasper = new Combatant();

	public static readonly Combatant Kestrel = new Combatant();

	public static readonly Combatant Laurel = new Combatant();

	#endregion
}
