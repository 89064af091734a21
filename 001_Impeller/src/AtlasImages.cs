public static partial class AtlasImages
{
	/// <summary>
	/// Every page is a static readonly field whose initializer calls PixelTexture.FromFile when
	/// AtlasImages is initialized. C# runs that initialization no later than the first access to
	/// any of its static fields. The initializers run in the order written, so AtlasPage01 loads
	/// first and AtlasPage41 last. Each call asks for a 2048 by 2048 grid and passes the same three
	/// boolean flags in the same positions. Only the string table key changes from line to line.
	/// </summary>
	public static readonly PixelTexture AtlasPage01 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160705963), false, true);
	/// <summary>
	/// The file name for each page comes from StringTable.Get with a negative integer key, so no
	/// path is written here. To change which image a page loads, change that key; the field name
	/// plays no part in it.
	/// </summary>
	public static readonly PixelTexture AtlasPage02 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160705990), false, true);
	public static readonly PixelTexture AtlasPage03 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706045), false, true);
	public static readonly PixelTexture AtlasPage04 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706072), false, true);
	public static readonly PixelTexture AtlasPage05 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706063), false, true);
	public static readonly PixelTexture AtlasPage06 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706090), false, true);
	public static readonly PixelTexture AtlasPage07 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706113), false, true);
	public static readonly PixelTexture AtlasPage08 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706172), false, true);
	public static readonly PixelTexture AtlasPage09 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706195), false, true);
	/// <summary>
	/// If any one of these FromFile calls throws, the whole type initializer fails. Under C# rules,
	/// every later access to any AtlasImages field then raises TypeInitializationException instead
	/// of returning a texture, including the pages whose own loads would have worked.
	/// </summary>
	public static readonly PixelTexture AtlasPage10 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706190), false, true);
	public static readonly PixelTexture AtlasPage11 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706213), false, true);
	public static readonly PixelTexture AtlasPage12 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706272), false, true);
	public static readonly PixelTexture AtlasPage13 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706295), false, true);
	public static readonly PixelTexture AtlasPage14 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706322), false, true);
	public static readonly PixelTexture AtlasPage15 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706313), false, true);
	public static readonly PixelTexture AtlasPage16 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706340), false, true);
	/// <summary>
	/// Each call builds its own GridPoint for the size instead of sharing one value, so changing
	/// the page size means editing every line.
	/// </summary>
	public static readonly PixelTexture AtlasPage17 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706395), false, true);
	public static readonly PixelTexture AtlasPage18 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706422), false, true);
	public static readonly PixelTexture AtlasPage19 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706413), false, true);
	public static readonly PixelTexture AtlasPage20 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706440), false, true);
	public static readonly PixelTexture AtlasPage21 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706495), false, true);
	public static readonly PixelTexture AtlasPage22 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706522), false, true);
	public static readonly PixelTexture AtlasPage23 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706545), false, true);
	public static readonly PixelTexture AtlasPage24 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160706540), false, true);
	/// <summary>
	/// From this page on, the keys sit in a different numeric range than those of pages 01 to 24.
	/// Across the list they follow no fixed step or steady direction, so a key cannot be worked out
	/// from a page number. Each page's key has to be written out on its own line.
	/// </summary>
	public static readonly PixelTexture AtlasPage25 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702467), false, true);
	public static readonly PixelTexture AtlasPage26 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702526), false, true);
	public static readonly PixelTexture AtlasPage27 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702549), false, true);
	public static readonly PixelTexture AtlasPage28 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702544), false, true);
	public static readonly PixelTexture AtlasPage29 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702567), false, true);
	public static readonly PixelTexture AtlasPage30 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702594), false, true);
	public static readonly PixelTexture AtlasPage31 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702649), false, true);
	public static readonly PixelTexture AtlasPage32 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702676), false, true);
	public static readonly PixelTexture AtlasPage33 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702667), false, true);
	public static readonly PixelTexture AtlasPage34 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702694), false, true);
	public static readonly PixelTexture AtlasPage35 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702749), false, true);
	public static readonly PixelTexture AtlasPage36 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702776), false, true);
	public static readonly PixelTexture AtlasPage37 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702767), false, true);
	public static readonly PixelTexture AtlasPage38 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702794), false, true);
	public static readonly PixelTexture AtlasPage39 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702817), false, true);
	public static readonly PixelTexture AtlasPage40 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702876), false, true);
	/// <summary>
	/// There are forty-one pages, all built by one type initializer. Reading any single field
	/// therefore runs every FromFile call in the list, not just the one for that page.
	/// </summary>
	public static readonly PixelTexture AtlasPage41 = PixelTexture.FromFile(new GridPoint(2048, 2048), false, StringTable.Get(-160702899), false, true);
}
