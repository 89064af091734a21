public static partial class GameSprites {
	public static partial class Sprites {
		public static partial class Atlas {
			public static partial class Animations3 {
				/// <summary>
				/// Assigned once, in the static constructor below. It holds an AnimationMap seen
				/// through IAnimatableType&lt;Impeller.Sprite&gt;, which means AnimationMap has to
				/// implement that interface.
				/// </summary>
				public static readonly Impeller.IAnimatableType<Impeller.Sprite> StateAnimation;

				/// <summary>
				/// The static constructor runs before any static member of Animations3 is first
				/// used, so StateAnimation is filled before anyone reads it. Reading
				/// IdleSet.IdleAnimation here runs IdleSet's field initializers first, because a
				/// nested static class has its own type initializer.
				/// </summary>
				static Animations3() {
					// Each of the four variant keys maps to one animation.
					// AnimationVariants.Default gets the idle clip defined below; the other three
					// point at SwaySet, PrimaryClips and JumpSet.
					var map = new AnimationMap();
					map.Add(AnimationVariants.Variant05, SwaySet.Animation);
					map.Add(AnimationVariants.Variant21, PrimaryClips.Animation);
					map.Add(AnimationVariants.Default, IdleSet.IdleAnimation);
					map.Add(AnimationVariants.Variant01, JumpSet.Animation);
					// StateAnimation receives the map only after all four entries have been added.
					StateAnimation = map;
				}

				/// <summary>
				/// Uses the longer Sprite overload: a texture rect, a second FloatRect at 0, 0, a
				/// Vector2 of +0, +0, and the hotspots. In all eighteen frames the second rect has
				/// the texture's width and is one pixel taller, for example 69 by 66 against 69 by
				/// 67.
				/// </summary>
				public static class IdleSet {
					/// <summary>
					/// Hotspot y equals the second rect's height minus 7.48617. Here 67 − 7.48617 =
					/// 59.51383, and a height of 66 gives 58.51383 for frames 05 to 13. Hotspot x
					/// stays at 19.6917 in every frame.
					/// </summary>
					public static readonly Impeller.Sprite IdleFrame01 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1457, 202, 69, 66)),
						new FloatRect(0, 0, 69, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					/// <summary>
					/// Frames 01 to 04 run along y 202 on page 38, at 1457, 1527, 1587 and 1647.
					/// Each start is the previous x plus its width plus one.
					/// </summary>
					public static readonly Impeller.Sprite IdleFrame02 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1527, 202, 59, 66)),
						new FloatRect(0, 0, 59, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame03 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1587, 202, 59, 66)),
						new FloatRect(0, 0, 59, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame04 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1647, 202, 58, 66)),
						new FloatRect(0, 0, 58, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					/// <summary>
					/// Frames 05 to 13 are one pixel shorter, at 65 high, and sit on the y 535 row
					/// from x 370. Their second rect and hotspot y both drop by one to match.
					/// </summary>
					public static readonly Impeller.Sprite IdleFrame05 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(370, 535, 58, 65)),
						new FloatRect(0, 0, 58, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame06 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(429, 535, 58, 65)),
						new FloatRect(0, 0, 58, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame07 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(488, 535, 66, 65)),
						new FloatRect(0, 0, 66, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame08 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(555, 535, 66, 65)),
						new FloatRect(0, 0, 66, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame09 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(622, 535, 57, 65)),
						new FloatRect(0, 0, 57, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					/// <summary>
					/// Frames 09 and 10 sit side by side at 622 + 57 + 1 = 680. Widths on this row
					/// vary from 57 to 67 while the hotspot stays put.
					/// </summary>
					public static readonly Impeller.Sprite IdleFrame10 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(680, 535, 66, 65)),
						new FloatRect(0, 0, 66, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame11 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(747, 535, 67, 65)),
						new FloatRect(0, 0, 67, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame12 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(815, 535, 67, 65)),
						new FloatRect(0, 0, 67, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame13 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(883, 535, 67, 65)),
						new FloatRect(0, 0, 67, 66),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 58.51383f)) })
					);

					/// <summary>
					/// Frame 14 picks up the y 202 row at 1647 + 58 + 1 = 1706, right after frame
					/// 04. Frames 15 to 18 continue the row and end at 1964 + 60 = 2024.
					/// </summary>
					public static readonly Impeller.Sprite IdleFrame14 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1706, 202, 59, 66)),
						new FloatRect(0, 0, 59, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame15 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1766, 202, 68, 66)),
						new FloatRect(0, 0, 68, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame16 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1835, 202, 68, 66)),
						new FloatRect(0, 0, 68, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame17 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1904, 202, 59, 66)),
						new FloatRect(0, 0, 59, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					public static readonly Impeller.Sprite IdleFrame18 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1964, 202, 60, 66)),
						new FloatRect(0, 0, 60, 67),
						new Impeller.Vector2(+0, +0),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(19.6917f, 59.51383f)) })
					);

					/// <summary>
					/// Holds 18 references in play order. Every field above must be declared before
					/// this array, or it goes in as null.
					/// </summary>
					public static readonly Impeller.Sprite[] IdleFrames = { IdleFrame01, IdleFrame02, IdleFrame03, IdleFrame04, IdleFrame05, IdleFrame06, IdleFrame07, IdleFrame08, IdleFrame09, IdleFrame10, IdleFrame11, IdleFrame12, IdleFrame13, IdleFrame14, IdleFrame15, IdleFrame16, IdleFrame17, IdleFrame18 };

					/// <summary>
					/// Uses the same 0.04166667 step as the other clips, but the last argument is
					/// int.MaxValue rather than the 1 passed by FirstSet and SecondSet.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> IdleAnimation = new FrameAnimation<Impeller.Sprite>(
						0.04166667f,
						IdleFrames,
						int.MaxValue
					);
				}
			}
		}
	}
}
