/*
 * Shows a paged picker over campaign stages, one stage per page, listing each stage's unlocked
 * combatants as numbered buttons that start play. BuildPage builds the page scene and stores it in
 * a field. The content scene reads that field through Scene.Dynamic, so Prev and Next only change
 * pageIndex and rebuild, without replacing the content. Escape and the Cancel button both run the
 * onCancel callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed class PagedSelectionScreen : ScreenBase
{
	static readonly BubbleFrame headerFrame = new BubbleFrame (GameSprites.Scenes.Menu.Frames.Bubble, new FloatRect (37f, 3f, 6f, 11f), new FloatRect (35f, 1f, 10f, 15f));
	static readonly BubbleFrame numberFrame = new BubbleFrame (GameSprites.Scenes.Menu.Frames.NumberTile, new FloatRect (2f, 2f, 33f, 34f), new FloatRect (1f, 1f, 36f, 36f));

	static readonly Scene headerBackground = headerFrame.MakeBackground (new FloatRect (0f, 0f, 230f, 40f));
	static readonly Vector2 buttonSize = new Vector2 (140f, 36f);

	/// <summary>
	/// Rebuilt by BuildPage whenever pageIndex changes, and read lazily by the content scene.
	/// </summary>
	Scene page;
	int pageIndex;
	IDeployRule[] stages;

	readonly Action onCancel;
	readonly Navigator navigator;
	readonly RenderOptions renderOptions;

	Scene content;
	public Scene Content ()
	{
		return content;
	}
	Scene ScreenBase.GetScene () { return Content (); }
	void SetContent (Scene scene)
	{
		content = scene;
	}

	public PagedSelectionScreen (
		Action onCancel,
		Navigator navigator,
		RenderOptions renderOptions
	)
	{
		this.onCancel = onCancel;
		this.navigator = navigator;
		this.renderOptions = renderOptions;

		{
			// StageTwo is always listed first, and StageThree is added only when unlocked, so
			// stages holds one or two entries.
			var available = new List<IDeployRule> ();
			available.Add (CampaignSetup.StageTwo);
			if (CampaignSetup.StageThree.IsUnlocked ())
			{
				available.Add (CampaignSetup.StageThree);
			}

			stages = available.ToArray ();
		}

		// The first page must exist before the Dynamic scene below can return it.
		BuildPage ();
		SetContent (Scene.Group (
			Scene.Dynamic (() => page),
			Scene.EventHandler<KeyDownEvent> ((keyEvent) => {
				if (keyEvent.Key == Key.Escape)
				{
					onCancel ();
				}
			})
		));
	}

	void BuildPage ()
	{
		var stage = stages [pageIndex];
		IEnumerable<Scene> rows;
		{
			var unlocked = new HashSet<Player> (GameState.Level.GetProfile ().GetUnlockedPlayers (stage));
			// This is a deferred query, so each enumeration, such as the Take and Skip below, runs
			// MakeEntry again. Members that are locked or lack Modifiers become Scene.Empty but
			// still count toward the ten rows of the first column.
			rows = from combatant in stage.Members select MakeEntry (combatant, unlocked);
			if (unlocked.Contains (StoryRegistry.StoryItem38))
			{
				// The History row is numbered two past Umber's own number from GetIndex.
				var number = GetIndex (EncounterScripts.Umber) + 2;
				rows = rows.Concat (new[] {
					MakeRow (
						LocalizedStrings.Translate ("History", null),
						(ItemQueue<string>)Maybe.Empty,
						number,
						() => {
							// Replay starts before the battle scene is pushed, and the battle
							// scene is given navigator.Pop to leave.
							GameState.Replay.Start ();
							navigator.Push (
								new BattleScene (renderOptions, navigator.Pop).GetCurrentScene (),
								true,
								true
							);
						},
						(ItemQueue<Action>)Maybe.Empty
					)
				});
			}
		}

		// Prev is enabled only when pageIndex > 0 and Next only below the last stage, which keeps
		// pageIndex inside stages.
		var previous = SceneBuilder2.Button (
			LocalizedStrings.Translate ("Prev", null),
			buttonSize,
			() => {
				pageIndex--;
				BuildPage ();
			},
			(pageIndex > 0)
		);
		var next = SceneBuilder2.Button (
			LocalizedStrings.Translate ("Next", null),
			buttonSize,
			NextPage,
			(pageIndex < stages.Length - 1)
		);

		// Title, divider, two columns of rows (first ten, then the rest) held at least 536 by 540,
		// then Cancel, Prev and Next on one row between separators.
		page = Scene.Column (
			Alignment.Center,
			0f,
			new[] {
				SceneBuilder2.BodyText (
					LocalizedStrings.Translate ("Load", null)
				),

				MenuScreen.divider,

				Scene.Space (1f, 21f),

				Scene.Row (
					RowAlignment.Top,
					20f,
					Scene.Column (
						Alignment.Start,
						13f,
						rows.Take (10)
					),
					Scene.Column (
						Alignment.Start,
						13f,
						rows.Skip (10)
					)
				).WithMinimumSize (536f, 540f, Anchor.Center),

				MenuScreen.separator,

				Scene.Space (1f, 10f),

				Scene.Row (
					RowAlignment.Top,
					8f,
					SceneBuilder2.Button (
						LocalizedStrings.Translate ("Cancel", null),
						buttonSize,
						onCancel,
						true
					),
					Scene.Space (72f, 1f),
					previous,
					next
				),

				Scene.Space (1f, 10f),

				MenuScreen.separator,

				Scene.Space (1f, 15f)
			}
		);
	}

	void NextPage ()
	{
		pageIndex++;
		BuildPage ();
	}

	/// <summary>
	/// Numbers start at 1. Each earlier group member adds 2 if it has Buffs, because such rows show
	/// a second button numbered one higher, and adds 1 otherwise. Example: if A with Buffs and B
	/// without come first, this combatant gets 1 + 2 + 1 = 4. If the combatant is not in the group,
	/// the count runs over every member.
	/// </summary>
	int GetIndex (Combatant combatant)
	{
		var number = 1;

		foreach (var other in combatant.GetGroup ().Members)
		{
			if (object.ReferenceEquals (other, combatant))
			{
				break;
			}

			if (other.Buffs.HasValue ())
			{
				number += 2;
			}

			else
			{
				++number;
			}
		}

		return number;
	}

	Scene MakeEntry (
		Combatant combatant,
		HashSet<Player> unlocked
	)
	{
		Player player;

		if (combatant.Modifiers.HasValue ())
		{
			player = combatant.Modifiers.GetValue ();
		}

		else
		{
			// Without a player there is nothing to launch, so the member adds no visible row.
			return Scene.Empty;
		}

		if (!unlocked.Contains (player))
		{
			return Scene.Empty;
		}

		var number = GetIndex (combatant);
		// The second button appears only when the Buffs player is itself unlocked; otherwise None
		// makes MakeRow fill that slot with a spacer.
		var onPressNext = combatant.Buffs.HasValue () && unlocked.Contains (combatant.Buffs.GetValue ()) ? (ItemQueue<Action>)new Action (() => {
			Play (combatant.Buffs.GetValue ());
		} ) : ItemQueue<Action>.None ();
		return MakeRow (
			combatant.Name,
			(ItemQueue<string>)combatant.Description,
			number,
			() => {
				Play (player);
			},
			onPressNext
		);
	}

	Scene MakeRow (
		string title,
		ItemQueue<string> description,
		int number,
		Action onPress,
		ItemQueue<Action> onPressNext
	)
	{
		var label = Scene.Text (number.ToString (), SpriteSheet.Frame25, TextAlign.Left, 1024) .WithColor (Color4.FromRgb (0xF1DCB3));
		var idle = numberFrame.Make (
			true,
			new Vector2 (32f, 34f),
			(ItemQueue<Color4>)Maybe.Empty,
			label
		);
		// Same tile and label as idle, tinted with the accent colour at 0.2 alpha while pressed.
		var pressed = numberFrame.Make (
			true,
			new Vector2 (32f, 34f),
			Maybe.Some<Color4> (Color4.Accent ().WithAlpha (0.2f)),
			label
		);
		var button = new ActionScene (idle, pressed, onPress).Content ();
		// Sized to the number tile sprite so rows without a second button keep their columns
		// aligned.
		var spacer = Scene.Space (GameSprites.Scenes.Menu.Frames.NumberTile.Scene.Bounds.Size);
		Scene nextButton;
		if (onPressNext.HasValue ())
		{
			var nextNumber = number + 1;
			var nextLabel = Scene.Text (nextNumber.ToString (), SpriteSheet.Frame25, TextAlign.Left, 1024) .WithColor (Color4.FromRgb (0xF1DCB3));
			var nextIdle = numberFrame.Make (
				true,
				new Vector2 (32f, 34f),
				(ItemQueue<Color4>)Maybe.Empty,
				nextLabel
			);
			var nextPressed = numberFrame.Make (
				true,
				new Vector2 (32f, 34f),
				Maybe.Some<Color4> (Color4.Accent ().WithAlpha (0.2f)),
				nextLabel
			);
			nextButton = new ActionScene (nextIdle, nextPressed, onPressNext.GetValue ()).Content ();
		}

		else
		{
			nextButton = spacer;
		}

		// With a description, the title and wrapped text stack in a column at least 170 by 32.
		// Without one, the title is centred in a fixed 170 by 32 box.
		return Scene.Row (
			RowAlignment.Top,
			5f,
			(description.HasValue ()) ? Scene.Column (
				Alignment.Center,
				0f,
				SceneBuilder2.StrongText (title),
				SceneBuilder2.WrappedText (description.GetValue (), -1)
			).WithMinimumSize (170f, 32f, Anchor.TopLeft) : Scene.Space (170f, 32f).AddAtCenter (
				SceneBuilder2.StrongText (title)
			),
			button,
			nextButton
		);
	}

	void Play (Player player)
	{
		player.PlayWithAction (renderOptions, navigator, false, navigator.Pop);
	}
}
