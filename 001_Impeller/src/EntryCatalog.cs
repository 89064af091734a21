/// <summary>
/// Builds twenty-eight StoryCard entries once, in the static constructor, each with a title from
/// StringTable.jmv and an image from GameSprites.Scenes.atg. A static constructor runs before the
/// first access to any member, so every field is filled by the time a caller reads it. The fields
/// are not readonly, so a later assignment replaces the card for every reader. Several entries pass
/// the same jmv argument: 01 and 21 share one, 04 to 08 share another, 09 to 11 a third. Every
/// entry still gets its own image. Only SettingEntry20 sets IsActive; the rest leave it unset.
/// </summary>
internal static class EntryCatalog
{
	public static StoryCard SettingEntry01;
    public static StoryCard SettingEntry02;
    public static StoryCard SettingEntry03;
    public static StoryCard SettingEntry04;
    public static StoryCard SettingEntry05;
    public static StoryCard SettingEntry06;
    public static StoryCard SettingEntry07;
    public static StoryCard SettingEntry08;
    public static StoryCard SettingEntry09;
    public static StoryCard SettingEntry10;
    public static StoryCard SettingEntry11;
    public static StoryCard SettingEntry12;
    public static StoryCard SettingEntry13;
    public static StoryCard SettingEntry14;
    public static StoryCard SettingEntry15;
    public static StoryCard SettingEntry16;
    public static StoryCard SettingEntry17;
    public static StoryCard SettingEntry18;
    public static StoryCard SettingEntry19;
    public static StoryCard SettingEntry20;
    public static StoryCard SettingEntry21;
    public static StoryCard SettingEntry22;
    public static StoryCard SettingEntry23;
    public static StoryCard SettingEntry24;
    public static StoryCard SettingEntry25;
    public static StoryCard SettingEntry26;
    public static StoryCard SettingEntry27;
    public static StoryCard SettingEntry28;
    static EntryCatalog() {
		SettingEntry01 = new StoryCard {
			Title = StringTable.jmv(-160778535),
			Image = GameSprites.Scenes.atg.zhr
		};
		SettingEntry02 = new StoryCard {
			Title = StringTable.jmv(-160705231),
			Image = GameSprites.Scenes.atg.zgr
		};
		SettingEntry03 = new StoryCard {
			Title = StringTable.jmv(-160705276),
			Image = GameSprites.Scenes.atg.zgv
		};

		SettingEntry04 = new StoryCard {
			Title = StringTable.jmv(-160790148),
			Image = GameSprites.Scenes.atg.zhe
		};
		SettingEntry05 = new StoryCard {
			Title = StringTable.jmv(-160790148),
			Image = GameSprites.Scenes.atg.zhh
		};
		SettingEntry06 = new StoryCard {
			Title = StringTable.jmv(-160790148),
			Image = GameSprites.Scenes.atg.zhd
		};
		SettingEntry07 = new StoryCard {
			Title = StringTable.jmv(-160790148),
			Image = GameSprites.Scenes.atg.zhf
		};
		SettingEntry08 = new StoryCard {
			Title = StringTable.jmv(-160790148),
			Image = GameSprites.Scenes.atg.zhg
		};

		SettingEntry09 = new StoryCard {
			Title = StringTable.jmv(-160787676),
			Image = GameSprites.Scenes.atg.zho
		};
		SettingEntry10 = new StoryCard {
			Title = StringTable.jmv(-160787676),
			Image = GameSprites.Scenes.atg.zhp
		};
		SettingEntry11 = new StoryCard {
			Title = StringTable.jmv(-160787676),
			Image = GameSprites.Scenes.atg.zhq
		};

		SettingEntry12 = new StoryCard {
			Title = StringTable.jmv(-160705256),
			Image = GameSprites.Scenes.atg.zhm
		};
		SettingEntry13 = new StoryCard {
			Title = StringTable.jmv(-160705256),
			Image = GameSprites.Scenes.atg.zhl
		};
		SettingEntry14 = new StoryCard {
			Title = StringTable.jmv(-160705300),
			Image = GameSprites.Scenes.atg.zgs
		};
		SettingEntry15 = new StoryCard {
			Title = StringTable.jmv(-160705300),
			Image = GameSprites.Scenes.atg.zgt
		};
		SettingEntry16 = new StoryCard {
			Title = StringTable.jmv(-160705294),
			Image = GameSprites.Scenes.atg.zgx
		};
		SettingEntry17 = new StoryCard {
			Title = StringTable.jmv(-160705338),
			Image = GameSprites.Scenes.atg.zhi
		};
		SettingEntry18 = new StoryCard {
			Title = StringTable.jmv(-160705317),
			Image = GameSprites.Scenes.atg.zhc
		};
		SettingEntry19 = new StoryCard {
			Title = StringTable.jmv(-160789927),
			Image = GameSprites.Scenes.atg.zgw
		};
		SettingEntry20 = new StoryCard {
			Title = StringTable.jmv(-160781483),
			Image = GameSprites.Scenes.atg.zgu,
			IsActive = true
		};
		SettingEntry21 = new StoryCard {
			Title = StringTable.jmv(-160778535),
			Image = GameSprites.Scenes.atg.zhs
		};
		SettingEntry22 = new StoryCard {
			Title = StringTable.jmv(-160764921),
			Image = GameSprites.Scenes.atg.zhj
		};
		SettingEntry23 = new StoryCard {
			Title = StringTable.jmv(-160705327),
			Image = GameSprites.Scenes.atg.zhn
		};
		SettingEntry24 = new StoryCard {
			Title = StringTable.jmv(-160705345),
			Image = GameSprites.Scenes.atg.zhk
		};
		SettingEntry25 = new StoryCard {
			Title = StringTable.jmv(-160705401),
			Image = GameSprites.Scenes.atg.zgy
		};
		SettingEntry26 = new StoryCard {
			Title = StringTable.jmv(-160705401),
			Image = GameSprites.Scenes.atg.zgz
		};
		SettingEntry27 = new StoryCard {
			Title = StringTable.jmv(-160705392),
			Image = GameSprites.Scenes.atg.zha
		};
		SettingEntry28 = new StoryCard {
			Title = StringTable.jmv(-160705411),
			Image = GameSprites.Scenes.atg.zhb
		};
	}
}
