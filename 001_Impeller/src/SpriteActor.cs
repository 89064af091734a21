/*
 * Animates one battlefield unit. It keeps a queue of position, rotation, scale and alpha tweens,
 * an icon-set controller whose Variant picks the body pose, optional override and portrait
 * sprites, and two particle spawners tied to an emitter slot. The constructor queues an entrance
 * chosen from the unit's profile and ends it with a callback that clears the ghost scene and marks
 * the actor Active. Callers then use PlayTransition, PlayVariant, ChangeAnimation and related
 * methods to queue moves and swap variants. EnumerateScenes, reached through GetAt or GetSprite,
 * advances time, restores idle variants, samples the tweens and composes the scenes. While
 * timeOffset is positive it shifts sampled time and makes most play methods return without acting.
 */
using Impeller;
internal sealed partial class SpriteActor : Impeller.IAnimatable<Impeller.Sprite>
{
	private readonly Battlefield battlefield;
	/// <summary>
	/// Built from the unit's icon set for the facing side. Its Variant selects the body pose, and
	/// its hotspot slots hold per-part animations such as Overlay, Weapon and Emitter.
	/// </summary>
	private readonly IAnimationController controller;
	/// <summary>
	/// Sampled in EnumerateScenes to produce the current AnimationState. IsMoving reports whether
	/// it is still Running.
	/// </summary>
	private readonly TweenQueue<AnimationState> tweens;
	private readonly Unit unit;
	/// <summary>
	/// Both spawners stay ParticleSpawner.Empty unless the icon set has an Emitter slot. The aura
	/// spawner is added to the battlefield at construction, and the move spawner on each non-Walk
	/// PlayTransition.
	/// </summary>
	private readonly ParticleSpawner auraSpawner;
	private readonly ParticleSpawner moveSpawner;
	/// <summary>
	/// GetDisplayPosition uses this as the Y coordinate while the phase is Entering.
	/// </summary>
	private readonly Impeller.Vector2 homePosition;
	/// <summary>
	/// Entering until the constructor's last queued callback runs, or Active at once when the
	/// entrance is skipped. BeginExit sets Exiting.
	/// </summary>
	private CharacterPhase phase;
	private int level;
	/// <summary>
	/// Zero means no fidget has been scheduled yet, so the first check in EnumerateScenes only
	/// picks a time.
	/// </summary>
	private float nextIdleTime;
	/// <summary>
	/// The last unoffset time passed to EnumerateScenes. It stays zero until the first sample, and
	/// several sound paths check it so they stay silent before anything is drawn.
	/// </summary>
	private float lastTime;
	private float reverseStart;
	/// <summary>
	/// A negative value means reversed playback is off. When it is zero or more, the controller is
	/// sampled at reverseStart + reverseRemaining, which counts down as frames pass.
	/// </summary>
	private float reverseRemaining;
	/// <summary>
	/// Added to every sampled time. Any positive value also blocks PlayTransition, ChangeAnimation,
	/// ScheduleRemoval and PlayVariant.
	/// </summary>
	private float timeOffset;
	/// <summary>
	/// When present, this replaces the controller's output entirely, moves the actor to the Effect
	/// layer and takes every PlayVariant call.
	/// </summary>
	private ItemQueue<Impeller.IAnimatable<Impeller.Sprite>> overrideAnimation;
	/// <summary>
	/// While true, EnumerateScenes forces Variant16 on every sample, overriding idle logic. It is
	/// set only for the Leap entrance.
	/// </summary>
	private bool lockJumpPose;
	/// <summary>
	/// When false, EnumerateScenes stops returning slots and the body to their idle variants.
	/// </summary>
	private bool resetsToIdle;
	/// <summary>
	/// Set by MarkIdleReset. UpdateIdleReset then clears the Overlay slot once its animation is no
	/// longer Running.
	/// </summary>
	private bool pendingIdleReset;
	/// <summary>
	/// When set, BuildScene draws this instead of the profile's base sprite. ChangeAnimation
	/// assigns it for gear of Kind 0.
	/// </summary>
	private ItemQueue<Impeller.Sprite> portrait;
	/// <summary>
	/// Held weakly and read only by the assertion in EnumerateScenes.
	/// </summary>
	private System.WeakReference viewReference;
	private AnimationState state;
	private bool flipped;
	/// <summary>
	/// Holds the black ghost silhouette shown while an entrance plays. The last entrance callback
	/// clears it.
	/// </summary>
	private ItemQueue<Impeller.Scene> sceneOverride;

	public SpriteActor(Battlefield battlefield, UnitView view, Unit unit, Team team, Impeller.Vector2 position, bool skipEntrance, bool alternateEntrance, bool compactIcons)
	{
		// Gives the tween queue a default state to return before any tween is queued.
		tweens = new TweenQueue<AnimationState>(default(AnimationState));
		auraSpawner = ParticleSpawner.Empty;
		moveSpawner = ParticleSpawner.Empty;
		phase = CharacterPhase.Entering;
		level = -1;
		// Starts with reversed playback off.
		reverseRemaining = -1f;
		overrideAnimation = (ItemQueue<Impeller.IAnimatable<Impeller.Sprite>>)Maybe.Empty;
		resetsToIdle = true;
		portrait = (ItemQueue<Impeller.Sprite>)Maybe.Empty;
		this.battlefield = battlefield;
		this.unit = unit;
		// The facing must be set before BuildIconSet, which takes IsFlipped() to build a mirrored
		// or normal icon set.
		SetFlipped(team == Team.RightTeam);
		controller = unit.BuildIconSet(IsFlipped(), compactIcons).Value();
		homePosition = position;
		viewReference = new System.WeakReference(view);
		level = view.GetState().Level;
		// Only icon sets with an Emitter slot get particles. Both spawners start with the Strong
		// tier; SetLevel later picks Weak or Strong from the level.
		if (controller.HasSlot(HotspotKind.Emitter))
		{
			auraSpawner = new ParticleSpawner(SceneTemplates.SelectTemplate(team, ParticleKind.Aura, AuraTier.Strong), 5f, Impeller.Vector2.Zero, 0, (ItemQueue<int>)Maybe.Empty);
			battlefield.Particles.Add(auraSpawner);
			moveSpawner = new ParticleSpawner(SceneTemplates.SelectTemplate(team, ParticleKind.Trail, AuraTier.Strong), 20f, Impeller.Vector2.Zero, 0, (ItemQueue<int>)0);
		}
		// A skipped entrance queues a constant tween at the final position and becomes Active at
		// once, with no ghost and no closing callback.
		if (skipEntrance)
		{
			tweens.Enqueue(SceneBuilder.Constant<AnimationState>(new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f)));
			phase = CharacterPhase.Active;
			return;
		}
		// Queued ahead of every entrance tween, this callback puts Overlay and Weapon into
		// Variant16.
		tweens.Then(() =>
		{
			PlayVariant(HotspotKind.Overlay, AnimationVariants.Variant16, -1f);
			PlayVariant(HotspotKind.Weapon, AnimationVariants.Variant16, -1f);
		});
		EntranceStyle entrance = alternateEntrance ? unit.Profile.AlternateEntrance : unit.Profile.Entrance;
		if (entrance != EntranceStyle.None)
		{
			// Every style except None shows a translucent black copy of the pose at time 0, placed
			// at the final position.
			SetSceneOverride((ItemQueue<Impeller.Scene>)BuildGhost(controller, unit.Profile.BaseSprite, IsFlipped()).Translate(position));
		}
		// Sets the state to home directly so position queries work before the first tween sample.
		SetState(new AnimationState(homePosition, default(Angle), default(Impeller.Vector2), 1f));
		PlayVariant(HotspotKind.Default2, AnimationVariants.Variant16, -1f);
		switch (entrance)
		{
		case EntranceStyle.None:
			tweens.Enqueue(SceneBuilder.Constant<AnimationState>(new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f)));
			break;
		case EntranceStyle.Walk:
		case EntranceStyle.March:
		case EntranceStyle.Ride:
		case EntranceStyle.Fly:
			// Slides in 280 px from the unit's own side. For example, an unflipped unit at X=500
			// starts at X=220, and a flipped one starts at X=780.
			PlayTransition(position - new Impeller.Vector2((float)(IsFlipped() ? -280 : 280), 0f), position, EntranceTimings.Durations[entrance], TransitionFlags.Delayed);
			break;
		case EntranceStyle.Step:
			PlayTransition(position - new Impeller.Vector2((float)(IsFlipped() ? -100 : 100), 0f), position, EntranceTimings.Durations[entrance], TransitionFlags.None);
			break;
		case EntranceStyle.Vertical:
			// If Y is less than the play area's centre Y, the start is 200 less than Y; otherwise
			// it is 200 more. The tween then moves back to Y.
			bool aboveCenter = position.Y < GameConfig.PlayArea.GetCenter().Y;
			PlayTransition(position - new Impeller.Vector2(0f, (float)(aboveCenter ? 200 : -200)), position, EntranceTimings.Durations[entrance], TransitionFlags.Delayed);
			break;
		case EntranceStyle.FadeIn:
			// Fades alpha from 0 to 1 linearly at the final position, with no movement.
			tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(position, default(Angle), Impeller.Vector2.One, 0f), new AnimationState(position, default(Angle), Impeller.Vector2.One, 1f), EntranceTimings.Durations[entrance], Easings.Linear));
			break;
		case EntranceStyle.Charge:
			PlayVariant(HotspotKind.Default2, AnimationVariants.Variant03, 0.5f);
			// The distance runs from the nearer edge plus 30. An unflipped unit at X=120 gets 150
			// and starts at X=-30. A flipped unit uses the cell width minus X, plus 30, measured
			// from the right.
			float runDistance = (IsFlipped() ? GameState.GetCurrentCell().Width - position.X : position.X) + 30f;
			tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(position - new Impeller.Vector2(IsFlipped() ? -runDistance : runDistance, 0f), default(Angle), default(Impeller.Vector2), 1f), new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f), 0.5f, Easings.EaseInOutSine));
			tweens.Then(() =>
			{
				PlayVariant(HotspotKind.Default2, AnimationVariants.Variant29, -1f);
				SpawnDust(0.4f);
			});
			// Duration 0 rounds to 0 steps in PlayMoveSound, so this always plays the short charge
			// sound.
			PlayMoveSound(TransitionFlags.Charge, 0f);
			break;
		case EntranceStyle.Leap:
			float jumpDistance = 88f;
			// An arc from a point 88 px toward the unit's far side and 45 px up in Y, tilted by 53
			// degrees. lockJumpPose holds Variant16 until the arc's following callback releases
			// it.
			tweens.Enqueue(SceneBuilder.Arc(new AnimationState(position + new Impeller.Vector2(IsFlipped() ? -jumpDistance : jumpDistance, -45f), new Angle((float)(IsFlipped() ? 53 : -53)), default(Impeller.Vector2), 1f), new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f), new Impeller.Vector2(IsFlipped() ? jumpDistance : -jumpDistance, -100f), EntranceTimings.Durations[entrance]));
			lockJumpPose = true;
			tweens.Then(() =>
			{
				lockJumpPose = false;
			});
			Sounds.TokenSet14.TokenSet16.Whoosh.Play(default(Impeller.Vector3));
			break;
		case EntranceStyle.Dash:
			Sounds.TokenSet14.TokenSet16.Whoosh.Play(default(Impeller.Vector3));
			tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(new Impeller.Vector2(position.X + (IsFlipped() ? 700 : -700), position.Y), default(Angle), default(Impeller.Vector2), 1f), new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f), 0.79f, Easings.Linear));
			break;
		case EntranceStyle.Summon:
			// Searches the battlefield's unit views for one whose unit is Entry086. If found, that
			// view plays Variant07 with a cheer; otherwise Entry132 alone triggers an alarm.
			ItemQueue<UnitView> companion = MathUtil.FirstOrNone<UnitView>(System.Linq.Enumerable.Where<UnitView>((System.Collections.Generic.IEnumerable<UnitView>)battlefield, (UnitView other) =>
			{
				return other.GetState().Unit == FieldRegistry.Entry086;
			}));
			if (companion.HasValue())
			{
				companion.Value().GetLayout().PlayVariant(HotspotKind.Default2, AnimationVariants.Variant07, -1f);
				Sounds.TokenSet68.Cheer.Play(default(Impeller.Vector3));
			}
			else
				if (unit == FieldRegistry.Entry132)
				{
					Sounds.TokenSet68.Alarm.Play(default(Impeller.Vector3));
				}
			controller.Variant = AnimationVariants.Variant16;
			tweens.Enqueue(SceneBuilder.Constant<AnimationState>(new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f)));
			break;
		case EntranceStyle.Teleport:
			// A positive offset blocks play methods and turning off resetsToIdle freezes variants,
			// while a portal effect plays at the position. The unit is held at alpha 0 behind a
			// 1.275 s delay, then the callback restores both settings and queues a visible
			// constant state.
			timeOffset = 0.01f;
			resetsToIdle = false;
			SceneAnimator portal = GameSprites.AnimationSets.Portal.Create(null);
			Impeller.IAnimatable<Impeller.Sprite> portalEffect = Labels.Translate(Labels.Wrap(portal), position);
			battlefield.Effects.Spawn(0f, new EffectTarget(BlendMode.Overlay, Camera2.ProjectDepth(position)), portalEffect);
			Sounds.TokenSet68.Portal.Play(default(Impeller.Vector3));
			tweens.Enqueue(Labels.Delay<AnimationState>(SceneBuilder.Constant<AnimationState>(new AnimationState(position, default(Angle), Impeller.Vector2.One, 0f)), 1.275f, 0f));
			tweens.Then(() =>
			{
				resetsToIdle = true;
				timeOffset = 0f;
				tweens.Enqueue(SceneBuilder.Constant<AnimationState>(new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f)));
			});
			break;
		case EntranceStyle.Rise:
			controller.Variant = AnimationVariants.Variant19;
			tweens.Enqueue(SceneBuilder.Constant<AnimationState>(new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f)));
			break;
		case EntranceStyle.Emerge:
			controller.Variant = AnimationVariants.Variant19;
			tweens.Enqueue(SceneBuilder.Constant<AnimationState>(new AnimationState(position, default(Angle), default(Impeller.Vector2), 1f)));
			break;
		}
		// Every non-skipped entrance reaches this callback last. It removes the ghost and switches
		// the phase to Active.
		tweens.Then(() =>
		{
			SetSceneOverride((ItemQueue<Impeller.Scene>)Maybe.Empty);
			phase = CharacterPhase.Active;
		});
	}
	/// <summary>
	/// Maps a played variant to a secondary variant that SpawnFollowUp spawns as a separate effect.
	/// Variants missing from this table spawn nothing.
	/// </summary>
	private static readonly System.Collections.Generic.SortedList<Impeller.AnimationVariant, Impeller.AnimationVariant> FollowUpVariants = new System.Collections.Generic.SortedList<Impeller.AnimationVariant, Impeller.AnimationVariant>()
	{
		{
			AnimationVariants.Variant05,
			AnimationVariants.Variant06
		},
		{
			AnimationVariants.Variant07,
			AnimationVariants.Variant09
		},
		{
			AnimationVariants.Variant16,
			AnimationVariants.Variant17
		},
		{
			AnimationVariants.Variant01,
			AnimationVariants.Variant02
		},
		{
			AnimationVariants.Variant03,
			AnimationVariants.Variant04
		},
		{
			AnimationVariants.Variant27,
			AnimationVariants.Variant28
		},
		{
			AnimationVariants.Variant29,
			AnimationVariants.Variant30
		},
		{
			AnimationVariants.Variant22,
			AnimationVariants.Variant23
		}
	};
	public AnimationState GetState()
	{
		return state;
	}
	private void SetState(AnimationState value)
	{
		state = value;
	}
	public Impeller.Vector2 GetPosition()
	{
		return GetState().Position;
	}
	public Impeller.Vector2 GetDisplayPosition()
	{
		// While Entering, the Y coordinate stays at homePosition. During a Vertical entrance the
		// tween moves Y by 200, but the portrait, dust and depth all use the home Y.
		return new Impeller.Vector2(GetState().Position.X, phase == CharacterPhase.Entering ? homePosition.Y : GetState().Position.Y);
	}
	public float GetAlpha()
	{
		return GetState().Alpha;
	}
	public bool IsFlipped()
	{
		return flipped;
	}
	private void SetFlipped(bool value)
	{
		flipped = value;
	}
	public BlendMode GetLayer()
	{
		if (!overrideAnimation.HasValue())
		{
			return BlendMode.Unit;
		}
		return BlendMode.Effect;
	}
	public bool HasOverride()
	{
		return overrideAnimation.HasValue();
	}
	public Impeller.Scene BuildScene()
	{
		// Uses the portrait if set, or the base sprite, anchored at Default2 and mirrored when
		// flipped. Alpha is GameConfig.MinScale times the tweened alpha, and the scene is placed
		// at the display position.
		return portrait.ValueOr(unit.Profile.BaseSprite).WithOrigin(HotspotKind.Default2).Scale((float)(IsFlipped() ? -1 : 1), 1f, false).WithAlpha(GameConfig.MinScale * GetAlpha()).Translate(GetDisplayPosition());
	}
	public ItemQueue<Impeller.Scene> GetSceneOverride()
	{
		return sceneOverride;
	}
	private void SetSceneOverride(ItemQueue<Impeller.Scene> value)
	{
		sceneOverride = value;
	}
	public void ScaleAuras(float factor)
	{
		// Sets how many particles remain from each spawner's rate, truncated. For example, factor
		// 0.5 with rate 20 gives 10, and factor 0.1 with rate 5 gives 0.
		auraSpawner.SetRemaining((int)(factor * (float)auraSpawner.SpawnRate));
		moveSpawner.SetRemaining((int)(factor * (float)moveSpawner.SpawnRate));
	}
	public void BeginExit(bool resetToIdle)
	{
		// Storing lastTime in timeOffset blocks later play calls. It also makes lastTime -
		// timeOffset in the assertion equal the time elapsed since the exit began.
		timeOffset = lastTime;
		resetsToIdle = resetToIdle;
		phase = CharacterPhase.Exiting;
	}
	public void PlayTransition(Impeller.Vector2 from, Impeller.Vector2 to, float duration, TransitionFlags flags)
	{
		// Ignored during a Teleport entrance and after BeginExit.
		if (timeOffset > 0f)
		{
			return;
		}
		// A Walk skips sounds, overlay variants and the move spawner, and just eases between the
		// two points.
		if ((flags & TransitionFlags.Walk) == TransitionFlags.Walk)
		{
			PlayVariant(HotspotKind.Default2, AnimationVariants.Default, -1f);
			tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(from, default(Angle), default(Impeller.Vector2), 1f), new AnimationState(to, default(Angle), default(Impeller.Vector2), 1f), duration, Easings.EaseInOutSine));
			return;
		}
		// Stays silent until the first frame has been sampled, which keeps entrances queued in the
		// constructor quiet.
		if (lastTime > 0f)
		{
			PlayMoveSound(flags, duration);
		}
		PlayVariant(HotspotKind.Overlay, AnimationVariants.Variant01, -1f);
		PlayVariant(HotspotKind.Weapon, AnimationVariants.Variant01, -1f);
		// Finale only changes the body variant and queues no movement. Its sound path in
		// PlayMoveSound also resumes input.
		if ((flags & TransitionFlags.Finale) == TransitionFlags.Finale)
		{
			PlayVariant(HotspotKind.Default2, AnimationVariants.Variant18, -1f);
		}
		else
			if ((flags & TransitionFlags.Delayed) == TransitionFlags.Delayed)
			{
				// The sound and the run variant start 0.45 s after the tween is queued. The sound
				// uses None flags, so it plays an impact unless the unit is Entry086.
				battlefield.Schedule(0.45f, () =>
				{
					PlayMoveSound(TransitionFlags.None, duration);
					PlayVariant(HotspotKind.Default2, AnimationVariants.Variant01, -1f);
				});
				tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(from, default(Angle), default(Impeller.Vector2), 1f), new AnimationState(to, default(Angle), default(Impeller.Vector2), 1f), duration, Easings.EaseInOutSine));
			}
			else
			{
				// A charge winds up with Variant27 and dust, then holds the current state for 0.75
				// s. A callback then starts Variant03 for the run's duration before the
				// profile-curved move.
				if ((flags & TransitionFlags.Charge) == TransitionFlags.Charge)
				{
					PlayVariant(HotspotKind.Default2, AnimationVariants.Variant27, -1f);
					SpawnDust(0f);
					tweens.Enqueue(Labels.Delay<AnimationState>(SceneBuilder.Constant<AnimationState>(GetState()), 0.75f, 0f));
					tweens.Then(() =>
					{
						PlayVariant(HotspotKind.Default2, AnimationVariants.Variant03, duration);
					});
					tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(from, default(Angle), default(Impeller.Vector2), 1f), new AnimationState(to, default(Angle), default(Impeller.Vector2), 1f), duration, unit.Profile.MoveCurve));
				}
				else
					if ((flags & TransitionFlags.Split) == TransitionFlags.Split)
					{
						PlayVariant(HotspotKind.Default2, AnimationVariants.Variant01, -1f);
						// With no charge distance, the move uses the profile curve mirrored, 1 -
						// f(1 - t), so an ease-in becomes an ease-out. The controller animation
						// also plays backward through reverseStart and reverseRemaining.
						if (unit.Profile.ChargeDistance <= 0)
						{
							Curve reversed = (double t) =>
							{
								return 1.0 - unit.Profile.MoveCurve.Invoke(1.0 - t);
							};
							reverseStart = lastTime;
							reverseRemaining = duration;
							tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(from, default(Angle), default(Impeller.Vector2), 1f), new AnimationState(to, default(Angle), default(Impeller.Vector2), 1f), duration, reversed));
						}
						else
						{
							// The split is the fraction of the move made facing away, clamped
							// between 0.5 and 1. For example, ChargeDistance equal to CellSize*12
							// gives 0.5; with a linear curve midFraction is then 0.5 and the turn
							// point lies halfway.
							float split = MathUtil.Clamp(0.5f, 1f, unit.Profile.ChargeDistance / (Filter.CellSize * 24f));
							double midFraction = unit.Profile.MoveCurve.Invoke(split);
							Impeller.Vector2 midpoint = from + (to - from) * (float)midFraction;
							// Dividing by midFraction makes the first leg reach exactly 1 at t=1,
							// so it ends on the midpoint.
							Curve firstHalf = (double t) =>
							{
								return unit.Profile.MoveCurve.Invoke(t * split) / midFraction;
							};
							// The scale (-1, 1) mirrors the unit for the first leg. A 0.0001 s
							// tween then swaps to the default scale at the midpoint before the
							// second leg.
							AnimationState start = new AnimationState(from, default(Angle), new Impeller.Vector2(-1f, 1f), 1f);
							AnimationState turn = new AnimationState(midpoint, default(Angle), new Impeller.Vector2(-1f, 1f), 1f);
							tweens.Enqueue(SceneBuilder.Between<AnimationState>(start, turn, split * duration, firstHalf));
							Curve secondHalf = (double t) =>
							{
								// Maps the rest of the curve onto 0 to 1. The midFraction >= 1
								// guard avoids dividing by zero when the first leg already covers
								// the full distance.
								return midFraction >= 1.0 ? 1.0 : (unit.Profile.MoveCurve.Invoke(t * (1f - split) + split) - midFraction) / (1.0 - midFraction);
							};
							AnimationState resume = new AnimationState(midpoint, default(Angle), default(Impeller.Vector2), 1f);
							AnimationState end = new AnimationState(to, default(Angle), default(Impeller.Vector2), 1f);
							tweens.Enqueue(SceneBuilder.Between<AnimationState>(turn, resume, 0.0001f, Easings.Linear));
							tweens.Enqueue(SceneBuilder.Between<AnimationState>(resume, end, (1f - split) * duration, secondHalf));
						}
					}
					else
					{
						PlayVariant(HotspotKind.Default2, AnimationVariants.Variant01, -1f);
						tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(from, default(Angle), default(Impeller.Vector2), 1f), new AnimationState(to, default(Angle), default(Impeller.Vector2), 1f), duration, unit.Profile.MoveCurve));
					}
				// After a charge move finishes, the unit lands in Variant29 with dust kicked up
				// 0.4 s later.
				if ((flags & TransitionFlags.Charge) == TransitionFlags.Charge)
				{
					tweens.Then(() =>
					{
						PlayVariant(HotspotKind.Default2, AnimationVariants.Variant29, -1f);
						SpawnDust(0.4f);
					});
				}
			}
		if (moveSpawner != null)
		{
			// Refills and re-adds the move spawner on every transition that gets past the early
			// returns.
			moveSpawner.SetRemaining(15);
			battlefield.Particles.Add(moveSpawner);
		}
	}
	private void SpawnDust(float delay)
	{
		// Dust is spawned on the Effect layer at the display position, with depth projected from
		// that position.
		EffectTarget target = new EffectTarget(BlendMode.Effect, Camera2.ProjectDepth(GetDisplayPosition()));
		battlefield.Effects.Spawn(delay, target, Labels.Translate(Labels.WithOrigin(GameSprites.AnimationSets.Impacts.Dust.Create(null), HotspotKind.Default2), GetDisplayPosition()));
	}
	public void PlaySoundFor(SpawnMode mode)
	{
		if (lastTime <= 0f)
		{
			return;
		}
		(mode == SpawnMode.Reinforcement ? Sounds.Deploy : Sounds.Arrive).Play(default(Impeller.Vector3));
	}
	public Impeller.Vector2 GetAnchorOffset(HotspotKind slot, bool relative)
	{
		// The slot offset is mirrored on X when flipped, and the actor's position is added unless
		// relative is true. For example, offset (10,-20), flipped, at (100,50) gives (90,30).
		return Impeller.Vector2.Multiply(controller.GetSlotOffset(slot), IsFlipped() ? new Impeller.Vector2(-1f, 1f) : Impeller.Vector2.One) + (!relative ? GetPosition() : default(Impeller.Vector2));
	}
	public void ChangeAnimation(HotspotKind slot, Unit item)
	{
		if (timeOffset > 0f)
		{
			return;
		}
		// Gear of Kind 0 also replaces the portrait drawn by BuildScene.
		if (item.Gear.Kind == 0)
		{
			portrait = item.Gear.Portrait;
		}
		// A flipped unit uses the gear's flipped animation when one exists.
		Impeller.IAnimatable<Impeller.Sprite> animation = IsFlipped() && item.Gear.FlippedAnimation.HasValue() ? item.Gear.FlippedAnimation.Value().Create(null) : item.Gear.Animation.Create(null);
		// Entry050 gear, on any unit other than Entry154, uses the mounted rider animation, with
		// the unit's default weapon put in one of its hotspots.
		if (item == FieldRegistry.Entry050 && unit != FieldRegistry.Entry154)
		{
			SceneAnimator mounted = GameSprites.Sprites.CharacterAnimations.Rider.Mounted.Create(null);
			mounted.TrySetSpriteAnimation(new HotspotKind(StringTable.Get(-160767183)), Maybe.Some<Impeller.IAnimatable<Impeller.Sprite>>(unit.Profile.DefaultWeapon.Create(null)));
			animation = Labels.Wrap(mounted);
		}
		// The last argument is true for the Weapon slot or for Entry083 gear. The new slot then
		// plays Variant11.
		controller.SetSlot(slot, animation, slot == HotspotKind.Weapon || item == FieldRegistry.Entry083);
		PlayVariant(slot, AnimationVariants.Variant11, -1f);
	}
	public void ScheduleRemoval(HotspotKind slot)
	{
		if (timeOffset > 0f)
		{
			return;
		}
		// Plays Variant12 on the slot and waits for the length of its current animation before
		// clearing it. A Weapon slot the icon set still reports is refilled with the default
		// weapon.
		ItemQueue<Impeller.IAnimatable<Impeller.Sprite>> current = controller.GetSlot(slot);
		if (current.HasValue())
		{
			PlayVariant(slot, AnimationVariants.Variant12, -1f);
			float length = Labels.Duration<Impeller.Sprite>(Labels.Delay(current.Value(), 0f, lastTime));
			battlefield.Schedule(length, () =>
			{
				controller.ClearSlot(slot);
				if (slot == HotspotKind.Weapon && controller.HasSlot(slot))
				{
					controller.SetSlot(slot, unit.Profile.DefaultWeapon.Create(null), slot == HotspotKind.Weapon);
					PlayVariant(slot, AnimationVariants.Variant11, -1f);
				}
			});
		}
	}
	public void PlayVariant(HotspotKind slot, Impeller.AnimationVariant variant, float delay)
	{
		if (timeOffset > 0f)
		{
			return;
		}
		// While an override is set, only its variant changes and the controller is left alone.
		// Variant21 also plays a roar.
		if (overrideAnimation.HasValue())
		{
			overrideAnimation.Value().Variant = variant;
			if (variant == AnimationVariants.Variant21)
			{
				Sounds.TokenSet73.Roar.Play(default(Impeller.Vector3));
			}
			return;
		}
		var slotAnimation = controller.GetSlot(slot);
		if (slotAnimation.HasValue())
		{
			slotAnimation.Value().Variant = variant;
		}
		// Follow-up effects are spawned for the slot and, when the slot is not Default2, for the
		// body as well.
		SpawnFollowUp(slot, variant, delay);
		if (slot != HotspotKind.Default2)
		{
			SpawnFollowUp(HotspotKind.Default2, variant, delay);
		}
		// The body variant becomes the profile's mapping for the current level, if one exists, or
		// the requested variant otherwise.
		controller.Variant = FindLevelVariant(variant, level).ValueOr(variant);
	}
	public ItemQueue<Impeller.IAnimatable<Impeller.Sprite>> GetAnimationAt(HotspotKind slot)
	{
		return controller.GetSlot(slot);
	}
	public void MarkIdleReset()
	{
		// Only marks a reset when an overlay exists. The overlay is cleared later, not here.
		if (controller.GetSlot(HotspotKind.Overlay).HasValue())
		{
			pendingIdleReset = true;
		}
	}
	public void SetLevel(int newLevel, bool paused)
	{
		if (controller.HasSlot(HotspotKind.Emitter))
		{
			Team side = IsFlipped() ? Team.RightTeam : Team.LeftTeam;
			// Levels above 1 use Strong particle templates; level 1 and below use Weak.
			AuraTier tier = newLevel > 1 ? AuraTier.Strong : AuraTier.Weak;
			auraSpawner.SetPaused(paused);
			auraSpawner.Template = SceneTemplates.SelectTemplate(side, ParticleKind.Aura, tier);
			moveSpawner.Template = SceneTemplates.SelectTemplate(side, ParticleKind.Trail, tier);
		}
		if (newLevel != level)
		{
			ItemQueue<Impeller.AnimationVariant> levelVariant = FindLevelVariant(AnimationVariants.Variant32, newLevel);
			// Switches to Variant32's level mapping only when it differs from the previous level's
			// mapping.
			if (levelVariant.HasValue() && levelVariant != FindLevelVariant(AnimationVariants.Variant32, level))
			{
				controller.Variant = levelVariant.Value();
			}
			level = newLevel;
		}
	}
	private ItemQueue<Impeller.AnimationVariant> FindLevelVariant(Impeller.AnimationVariant variant, int forLevel)
	{
		if (!unit.Profile.LevelVariants.HasEntries())
		{
			return (ItemQueue<Impeller.AnimationVariant>)Maybe.Empty;
		}
		KeyframeNode<System.Collections.Generic.SortedList<Impeller.AnimationVariant, Impeller.AnimationVariant>> lower;
		KeyframeNode<System.Collections.Generic.SortedList<Impeller.AnimationVariant, Impeller.AnimationVariant>> upper;
		// Level variants are keyframe nodes keyed by level. At or beyond the upper bracketing
		// node's level, that node's map is used; otherwise the lower node's is. The variant is
		// then looked up in the chosen map, and a missing key gives Empty.
		unit.Profile.LevelVariants.FindRange(forLevel, out lower, out upper);
		if (forLevel >= upper.Level)
		{
			lower = upper;
		}
		Impeller.AnimationVariant result;
		if (!lower.Value.TryGetValue(variant, out result))
		{
			return (ItemQueue<Impeller.AnimationVariant>)Maybe.Empty;
		}
		return Maybe.Some<Impeller.AnimationVariant>(result);
	}
	private Impeller.AnimationVariant GetIdleVariant()
	{
		// The idle pose is Default's mapping at the current level, or Default itself when there is
		// none.
		return FindLevelVariant(Impeller.AnimationVariant.Default, level).ValueOr(Impeller.AnimationVariant.Default);
	}
	public void SetOverride(Impeller.IAnimatableType<Impeller.Sprite> type)
	{
		// The override is anchored at Default2, matching BuildScene and the dust effects.
		overrideAnimation = Maybe.Some<Impeller.IAnimatable<Impeller.Sprite>>(Labels.WithOrigin(type.Create(null), HotspotKind.Default2));
	}
	private void PlayMoveSound(TransitionFlags flags, float duration)
	{
		if ((flags & TransitionFlags.Charge) == TransitionFlags.Charge)
		{
			// The step count is rounded with System.Math.Round, which rounds halves to even. A
			// duration of 2.5 steps gives 2 and the short sound; 3.4 gives 3 and the medium sound;
			// 4 or more gives the long sound.
			int steps = (int)System.Math.Round((double)(duration / Filter.StepDuration));
			if (steps >= 4)
			{
				Sounds.TokenSet14.LongCharge.Play(default(Impeller.Vector3));
				return;
			}
			if (steps == 3)
			{
				Sounds.TokenSet14.MediumCharge.Play(default(Impeller.Vector3));
				return;
			}
			Sounds.TokenSet14.ShortCharge.Play(default(Impeller.Vector3));
			return;
		}
		if ((flags & TransitionFlags.Finale) == TransitionFlags.Finale)
		{
			Sounds.TokenSet14.Fanfare.Play(default(Impeller.Vector3));
			// Input resumes 4.2 s after the fanfare starts.
			battlefield.Schedule(4.2f, new System.Action(GameState.Input.Resume));
			return;
		}
		if (unit == FieldRegistry.Entry086)
		{
			return;
		}
		// Other moves play an impact sound from the unit's action seconds and its current terrain.
		battlefield.PlayImpact(unit.ActionSeconds(), unit.CurrentTerrain());
	}
	private void SpawnFollowUp(HotspotKind slot, Impeller.AnimationVariant variant, float delay)
	{
		Impeller.Vector2 offset = Impeller.Vector2.Zero;
		ItemQueue<Impeller.IAnimatable<Impeller.Sprite>> followUp;
		Impeller.AnimationVariant followUpVariant;
		if (!FollowUpVariants.TryGetValue(variant, out followUpVariant))
		{
			return;
		}
		// If the body slot holds a wrapped SceneAnimator, a clone plays the follow-up, but only if
		// the animator lists that variant. Otherwise the slot's SpriteAnimation supplies it along
		// with the slot offset. The wrapper path keeps a zero offset.
		Labels.Wrapper wrapper = controller.GetSlot(HotspotKind.Default2).Value() as Labels.Wrapper;
		if (wrapper != null)
		{
			SceneAnimator animator = wrapper.Inner as SceneAnimator;
			if (animator == null || !System.Linq.Enumerable.Contains<Impeller.AnimationVariant>(animator.AllVariants, followUpVariant))
			{
				return;
			}
			SceneAnimator copy = animator.Clone();
			copy.Variant = followUpVariant;
			followUp = Maybe.Some<Impeller.IAnimatable<Impeller.Sprite>>(Labels.Wrap(copy));
		}
		else
		{
			ItemQueue<Impeller.IAnimatable<Impeller.Sprite>> slotAnimation = controller.GetSlot(slot);
			if (!slotAnimation.HasValue())
			{
				return;
			}
			SpriteAnimation spriteAnimation = slotAnimation.Value() as SpriteAnimation;
			if (spriteAnimation == null)
			{
				return;
			}
			followUp = spriteAnimation.GetOptionalAnimatable(followUpVariant);
			offset = controller.GetSlotOffset(slot);
		}
		if (!followUp.HasValue())
		{
			return;
		}
		EffectTarget target = new EffectTarget(BlendMode.Effect, Camera2.ProjectDepth(GetDisplayPosition()));
		// The follow-up is wrapped in a TransformedAnimation built with this actor and the offset.
		// It is delayed only when delay is positive.
		battlefield.Effects.Spawn(0f, target, new TransformedAnimation(this, delay > 0f ? Labels.Delay<Impeller.Sprite>(followUp.Value(), delay, 0f) : followUp.Value(), offset));
	}
	private void UpdateIdleReset(float time)
	{
		if (!pendingIdleReset)
		{
			return;
		}
		ItemQueue<Impeller.IAnimatable<Impeller.Sprite>> overlay = controller.GetSlot(HotspotKind.Overlay);
		if (!overlay.HasValue())
		{
			return;
		}
		// Waits until the overlay is finished or looping before clearing it.
		if (overlay.Value().GetStatus(time) == AnimationStatus.Running)
		{
			return;
		}
		controller.ClearSlot(HotspotKind.Overlay);
		pendingIdleReset = false;
	}
	private bool IsMoving(float time)
	{
		return tweens.GetStatus(time) == AnimationStatus.Running;
	}
	private void ResetVariant(HotspotKind slot, float time)
	{
		ItemQueue<Impeller.IAnimatable<Impeller.Sprite>> slotAnimation = controller.GetSlot(slot);
		// A slot reverts to Default only once its non-default variant has stopped Running.
		if (slotAnimation.HasValue() && slotAnimation.Value().Variant != Impeller.AnimationVariant.Default && slotAnimation.Value().GetStatus(time) != AnimationStatus.Running)
		{
			slotAnimation.Value().Variant = Impeller.AnimationVariant.Default;
		}
	}
	public AnimationStatus GetStatus(float time)
	{
		if (overrideAnimation.HasValue())
		{
			// An override playing Default counts as Finished. When no tween is moving, the Default
			// and Variant15 poses count as Looping, and any other pose reports the controller's
			// status.
			return overrideAnimation.Value().Variant == AnimationVariants.Default ? AnimationStatus.Finished : overrideAnimation.Value().GetStatus(time + timeOffset);
		}
		if (!IsMoving(time + timeOffset))
		{
			return controller.Variant == Impeller.AnimationVariant.Default || controller.Variant == AnimationVariants.Variant15 ? AnimationStatus.Looping : controller.GetStatus(time + timeOffset);
		}
		return AnimationStatus.Running;
	}
	public Impeller.AnimationVariant Variant
	{
		get
		{
			return controller.Variant;
		}
		set
		{
			controller.Variant = value;
		}
	}
	public System.Collections.Generic.IEnumerable<Impeller.AnimationVariant> AllVariants
	{
		get
		{
			return controller.AllVariants;
		}
	}
	private System.Collections.Generic.IEnumerable<Impeller.Scene> EnumerateScenes(float time, bool includeDisplay, bool animate)
	{
		// Requires the view to be alive unless lastTime - timeOffset is below the profile's
		// ExitDuration plus 2. After BeginExit, that difference is the time since the exit began.
		Assert.IsTrue(viewReference.IsAlive || lastTime - timeOffset < unit.Profile.ExitDuration + 2f, StringTable.Get(-160767139));
		UpdateIdleReset(time);
		// Delta is never negative, so stepping time backward does not run reversed playback
		// forward.
		float delta = time > lastTime ? time - lastTime : 0f;
		lastTime = time;
		// The offset is added only after lastTime is stored, so lastTime stays in unoffset time.
		time += timeOffset;
		float effectiveTime = time;
		// For example, reverseStart 3 and duration 0.5: after 0.2 s of frames, the controller
		// samples 3.3. Once the count drops below zero, the normal time is used again.
		if (reverseRemaining >= 0f)
		{
			reverseRemaining -= delta;
			effectiveTime = reverseStart + reverseRemaining;
		}
		if (animate)
		{
			// Without an override, finished Overlay and Weapon variants revert. The body returns
			// to its idle pose once its animation and the tweens stop, which also ends reversed
			// playback.
			if (resetsToIdle && !overrideAnimation.HasValue())
			{
				ResetVariant(HotspotKind.Overlay, time);
				ResetVariant(HotspotKind.Weapon, time);
				if (controller.Variant != GetIdleVariant() && controller.GetStatus(time) != AnimationStatus.Running && !IsMoving(time))
				{
					controller.Variant = GetIdleVariant();
					reverseRemaining = -1f;
				}
			}
			// The first pass only schedules a fidget 8 to 12 s ahead. Later passes play Variant15
			// and the terrain sound, but only while the body is still in Default.
			if (time >= nextIdleTime && controller.Variant == AnimationVariants.Default)
			{
				if (nextIdleTime != 0f)
				{
					controller.Variant = AnimationVariants.Variant15;
					unit.Terrain.Play(default(Impeller.Vector3));
				}
				nextIdleTime = time + battlefield.Random.Range(8f, 12f);
			}
		}
		if (lockJumpPose)
		{
			controller.Variant = AnimationVariants.Variant16;
		}
		// The override is sampled at offset time, and the controller at effectiveTime so reversed
		// playback applies.
		Impeller.Scene scene = overrideAnimation.HasValue() ? (Impeller.Scene)overrideAnimation.Value().GetAt(time) : controller.GetAt(effectiveTime).Scene;
		if (IsFlipped())
		{
			scene = scene.Scale(-1f, 1f, false);
		}
		// The tween state is sampled for this frame before Apply transforms the scene, and it also
		// feeds GetDisplayPosition in the code below.
		SetState(tweens.GetAt(time));
		scene = GetState().Apply(scene);
		if (controller.HasSlot(HotspotKind.Emitter))
		{
			// The spawners follow the emitter anchor and take their depth from the display
			// position.
			Impeller.Vector2 anchor = GetAnchorOffset(HotspotKind.Emitter, false);
			int depth = new EffectTarget(BlendMode.Effect, Camera2.ProjectDepth(GetDisplayPosition())).GetDepth();
			auraSpawner.Position = anchor;
			auraSpawner.Depth = depth;
			moveSpawner.Position = anchor;
			moveSpawner.Depth = depth;
		}
		// The portrait scene, when included, is yielded before the animated scene.
		if (includeDisplay)
		{
			yield return BuildScene();
		}
		yield return scene;
	}
	public Impeller.Sprite GetSprite(float time, bool includeDisplay, bool animate)
	{
		// EnumerateScenes is an iterator, so none of its time updates or side effects run until
		// Group enumerates it.
		return Impeller.Scene.Group(EnumerateScenes(time, includeDisplay, animate)).AsSprite();
	}
	Impeller.Sprite Impeller.IAnimatable<Impeller.Sprite>.GetAt(float time)
	{
		return GetSprite(time, true, true);
	}
	public static Impeller.Scene BuildGhost(Impeller.IAnimatable<Impeller.Sprite> animation, Impeller.Sprite sprite, bool flipped)
	{
		// Samples the animation at time 0 and turns it into a mirrored-when-flipped black
		// silhouette at 30% alpha.
		return animation.GetAt(0f).Scene.WithColor(Impeller.Color4.Black()).WithAlpha(0.3f).Scale((float)(flipped ? -1 : 1), 1f, false);
	}
}
