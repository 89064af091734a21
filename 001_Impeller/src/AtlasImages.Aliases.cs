/// <summary>
/// Other names the sprite tables use for atlas pages. Each was matched to its page because none of
/// its regions overlaps a region cut from that page elsewhere, and the names run in page order
/// (iuj..iux are pages 27..41, Sheet01..08 pages 27..34, sheet01..03 pages 33..35). AtlasSheet1/2
/// are the least certain: 35 and 36 are the first consecutive pair that fits. Properties, not
/// fields, so they never read a page before its own initialiser has run.
/// </summary>
public static partial class AtlasImages
{
	public static PixelTexture iuj => AtlasPage27;
	public static PixelTexture iuk => AtlasPage28;
	public static PixelTexture iul => AtlasPage29;
	public static PixelTexture ium => AtlasPage30;
	public static PixelTexture iun => AtlasPage31;
	public static PixelTexture iuo => AtlasPage32;
	public static PixelTexture iup => AtlasPage33;
	public static PixelTexture iuq => AtlasPage34;
	public static PixelTexture iur => AtlasPage35;
	public static PixelTexture ius => AtlasPage36;
	public static PixelTexture iut => AtlasPage37;
	public static PixelTexture iuu => AtlasPage38;
	public static PixelTexture iuv => AtlasPage39;
	public static PixelTexture iuw => AtlasPage40;
	public static PixelTexture iux => AtlasPage41;

	public static PixelTexture Sheet01 => AtlasPage27;
	public static PixelTexture Sheet02 => AtlasPage28;
	public static PixelTexture Sheet03 => AtlasPage29;
	public static PixelTexture Sheet04 => AtlasPage30;
	public static PixelTexture Sheet05 => AtlasPage31;
	public static PixelTexture Sheet06 => AtlasPage32;
	public static PixelTexture Sheet07 => AtlasPage33;
	public static PixelTexture Sheet08 => AtlasPage34;

	public static PixelTexture sheet01 => AtlasPage33;
	public static PixelTexture sheet02 => AtlasPage34;
	public static PixelTexture sheet03 => AtlasPage35;

	public static PixelTexture AtlasSheet1 => AtlasPage35;
	public static PixelTexture AtlasSheet2 => AtlasPage36;
}
