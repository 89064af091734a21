/*
 * Presents one battlefield unit. It holds a numeric id taken from a static counter, an optional
 * persistent id, the cbb state, the SpriteActor layout, a level, a hidden flag and an effect
 * collection. Create2 wires these together and may start entry effects. The combat helpers read
 * flags from the state's unit. DrawScenes lazily yields an ordered stack of ActorSprite layers:
 * ground marker, body, override, animated sprite, indicators, status row, kind icons, pips and
 * bonus effects. These layers are mirrored horizontally when the unit does not face right.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using hd = GrantMode;

internal sealed partial class UnitView {
	public int AnimationIndex;
	private long id;
	private ItemQueue<long> idOption;
	private cbb state;
	private SpriteActor layout;
	private bool hidden;
	private int level;
	/// <summary>
	/// Stays negative until the first DrawScenes enumeration stores the battlefield time, so sprite
	/// time is measured from that moment.
	/// </summary>
	private float animationStart = -1;
	private readonly cgs effects = new cgs();

	/// <summary>
	/// Drawn at the current battlefield time in DrawScenes whenever ahdv() holds.
	/// </summary>
	private readonly IAnimatable<Sprite> highlightAnimation = new FrameAnimation<Sprite>(0.041666668f, GameSprites.AnimationSets.pq.kvf, System.Int32.MaxValue).Create(null);

	private UnitView(ItemQueue<long> persistentId) {
		// Each instance takes the counter's current value and then advances it, so ids follow
		// creation order.
		SetId(nextId);
		nextId++;
		SetIdOption(persistentId);
	}

	public long GetId() {
		return id;
	}

	private void SetId(long value) {
		id = value;
	}

	public ItemQueue<long> GetIdOption() {
		return idOption;
	}

	private void SetIdOption(ItemQueue<long> value) {
		idOption = value;
	}

	public cbb GetState() {
		return state;
	}

	public void SetState(cbb value) {
		state = value;
	}

	public SpriteActor GetLayout() {
		return layout;
	}

	private void SetLayout(SpriteActor value) {
		layout = value;
	}

	public bool IsHidden() {
		return hidden;
	}

	private void SetHidden(bool value) {
		hidden = value;
	}

	public int GetLevel() {
		return level;
	}

	public void SetLevel(int value) {
		level = value;
	}

	private string Describe() {
		return string.Format(StringTable.jmv(-160821772), GetId());
	}

	private static Dictionary<kg, Scene> kindIcons = new Dictionary<kg, Scene> { { kg.Shield, GameSprites.Scenes.atw.zqt }, { kg.Sword, GameSprites.Scenes.atw.zqw }, { kg.Spear, GameSprites.Scenes.atw.zqy }, { kg.Lance, GameSprites.Scenes.atw.zqv }, { kg.Skewer, GameSprites.Scenes.atw.zqz }, { kg.Bow, GameSprites.Scenes.atw.zqs }, { kg.Musket, GameSprites.Scenes.atw.zra }, { kg.WarCry, GameSprites.Scenes.atw.zrb }, { kg.Holy, GameSprites.Scenes.atw.zrc }, { kg.Magic, GameSprites.Scenes.atw.zrd }, { kg.Rock, GameSprites.Scenes.atw.zre } };

	/// <summary>
	/// This is declared before Default, so it is already 0 when Default is built. Default therefore
	/// takes id 0, and later views start at 1.
	/// </summary>
	private static long nextId = 0L;

	public static readonly UnitView Default = CreateDefault();

	public static UnitView CreateDefault() {
		return new UnitView((ItemQueue<long>) Maybe.Empty);
	}

	public static UnitView CreateWithId(long persistentId) {
		return new UnitView(Maybe.Some(persistentId));
	}

	public static UnitView Create2(Battlefield battlefield, ItemQueue<long> persistentId, int startLevel, Team team, Unit unit, GridPoint cell, bool preview, bool alternateEntry, bool playEntry, bool startHidden) {
		// A persistent id that holds a value is kept on the view; otherwise the view has only its
		// counter id.
		var view = persistentId.iyg() ? CreateWithId(persistentId.iyi()) : CreateDefault();
		// The view is registered with the battlefield before its state and layout are assigned.
		battlefield.__nf3117c5453138e857acd7915(view);
		view.SetState(new cbb(view, unit, team));
		view.SetLevel(startLevel);
		view.SetHidden(startHidden);
		if (unit.accm == UnitClass.Infantry) {
			view.GetState().ahdm(unit);
		}

		var position = Camera2.bays(cell).adlr();
		view.SetLayout(new SpriteActor(battlefield, view, unit, team, position, preview, alternateEntry, startHidden));
		// Entry effects run only for non-preview views that have a persistent id, and only when
		// playEntry is set.
		if (persistentId.iyg() && !preview) {
			if (playEntry) {
				// The alternate entry needs acir to hold a value; without it, the standard entry
				// with audio runs instead.
				if (alternateEntry && unit.acdd.acir.iyg()) {
					unit.acdd.acir.iyi().__n94937a4b4d82edc6792f942a(new Vector3());
					unit.acdd.acis.__n94937a4b4d82edc6792f942a(new Vector3());
				}
				else {
					// The audio delay is acin divided by 24. Team 0 uses acio, and any other team
					// uses acip.
					battlefield.bati(unit.acdd.acin / 24f, Audio.ioj(team == 0 ? unit.acdd.acio : unit.acdd.acip));
					unit.acdd.aciq.__n94937a4b4d82edc6792f942a(new Vector3());
				}
			}
		}

		view.AnimationIndex = unit.accl.iym(0);
		return view;
	}

	public override int GetHashCode() {
		return System.Convert.ToInt32(GetId().GetHashCode());
	}

	public bool HasDifferentState(UnitView other) {
		// ahbh is the team value that DrawScenes compares with Team.LeftTeam, so this returns true
		// for units on opposing teams.
		return !(GetState().ahbh == other.GetState().ahbh);
	}

	/// <summary>
	/// With acjf set, a unit can attack any unit, even on its own team. Otherwise an opposing team
	/// is required but not enough: only an Ironclad targeting Infantry that lacks acjc qualifies.
	/// </summary>
	public bool CanAttack(UnitView other) {
		if (GetState().ahbg.acdd.acjf) {
			return true;
		}

		if (!HasDifferentState(other)) {
			return false;
		}

		if (GetState().ahbg.accm == UnitClass.Ironclad && other.GetState().ahbg.accm == UnitClass.Infantry && !other.GetState().ahbg.acdd.acjc) {
			return true;
		}

		return false;
	}

	public SavedLevel CreateSnapshot() {
		var snapshot = GetState().ahdj();
		// ahbk is stored next to the snapshot that ahdj produces, because Restore writes it back
		// separately.
		snapshot.ahte = GetState().ahbk;
		return snapshot;
	}

	public void Restore(SavedLevel snapshot) {
		GetState().ahdk(snapshot, this);
		// This runs after ahdk, so the snapshot's ahte value replaces whatever ahbk that call
		// left.
		GetState().ahbk = snapshot.ahte;
	}

	public void AddEffect(Unit source, hd effect) {
		effects.airu(source, effect);
	}

	public void ClearEffects() {
		effects.airw();
	}

	public void UpdateEffects(float elapsed) {
		effects.airv(elapsed);
	}

	private sealed class CommandRecord {
		public CommandRecord(Unit targetUnit, hd commandValue) {
			target = targetUnit;
			command = commandValue;
			elapsed = 0;
			done = false;
		}

		public Unit target;
		public hd command;
		public float elapsed;
		public bool done;
	}

	/// <summary>
	/// This is an iterator, so nothing runs until the result is enumerated, including the first
	/// capture of animationStart. Each enumeration rebuilds every scene from the current state, and
	/// the yield order is the layer order the caller receives.
	/// </summary>
	public System.Collections.Generic.IEnumerable<ActorSprite> DrawScenes(Battlefield battlefield, blb side, bool highlighted, bool skipSymbol, bool noBars, bool showHidden) {
		if (animationStart < 0) {
			animationStart = battlefield.bate();
		}

		var facesRight = GetState().ahbh == Team.LeftTeam;
		// The unit counts as lowered only when acjg is set and ahbj is zero.
		var lowered = GetState().ahbg.acdd.acjg && GetState().ahbj == 0;
		GetLayout().SetLevel(GetState().ahbk, lowered);
		var sprite = GetLayout().GetSprite(battlefield.bate() - animationStart, false, showHidden).Scene;
		if (GetState().ahdg().able(SlotKind.Primary)) {
			var pin = GetState().ahdg().abld(SlotKind.Primary);
			var effectSet = pin.afad.acde.acfv;
			var charge = GetState().aheh();
			Scene pieceScene;
			// afag above zero takes precedence over acgl when the marker tile is chosen.
			if (pin.afag > 0) {
				pieceScene = effectSet.GetTileSet().ageq;
			}
			else if (pin.afad.acde.acgl) {
				pieceScene = effectSet.GetTileSet().agep;
			}
			else {
				pieceScene = effectSet.GetTileSet().agen;
			}

			// Side 0 and LeftTeamControl both use bbhs; any other side uses bbct.
			var tint = side == 0 ? Impeller.Color4.bbhs() : side == blb.LeftTeamControl ? Impeller.Color4.bbhs() : Impeller.Color4.bbct();
			// For example, an unhighlighted unit with charge -2 gets 0.15+0.1=0.25, which becomes
			// 0.40 after the bbct bonus below. A highlighted unit gets 0.5 before that bonus.
			var alpha = highlighted ? 0.5f : (0.15f + (0.05f * System.Math.Abs(charge)));
			if (tint == Impeller.Color4.bbct()) {
				alpha += 0.15f;
			}

			pieceScene = pieceScene.WithColor(tint).WithAlpha(alpha);
			if (!facesRight) {
				pieceScene = pieceScene.Scale(-1, 1, false);
			}

			// The marker sits 10 units above the display position and fades with the layout's
			// alpha.
			pieceScene = pieceScene.Translate(GetLayout().GetDisplayPosition()).Translate(0, -10, 0).WithAlpha(GetLayout().GetAlpha());
			yield return new ActorSprite(BlendMode.GroundMarker, pieceScene, default(GridPoint));
		}

		yield return new ActorSprite(BlendMode.UnitBody, GetLayout().BuildScene(), default(GridPoint));
		if (GetLayout().GetSceneOverride().iyg()) {
			yield return new ActorSprite(BlendMode.UnitOverride, GetLayout().GetSceneOverride().iyi(), default(GridPoint));
		}

		yield return new ActorSprite(GetLayout().GetLayer(), sprite.WithAlpha(GetLayout().GetAlpha()), default(GridPoint));

		if (GetState().ahdv()) {
			yield return new ActorSprite(BlendMode.UnitIndicator, GameSprites.AnimationSets.qo.liu.WithOrigin(HotspotKind.Default2).Translate(GetLayout().GetAnchorOffset(HotspotKind.Default2, false)), default(GridPoint));
			yield return new ActorSprite(BlendMode.UnitIndicator, highlightAnimation.GetAt(battlefield.bate()).WithOrigin(HotspotKind.Default2).Translate(GetLayout().GetAnchorOffset(HotspotKind.Default2, false)), default(GridPoint));
		}

		if (GetState().ahbg.acdd.acjy) {
			Scene statusScene = Scene.Empty;
			var showStatus = true;
			// Symbols are chosen in this order: first ahdc, acja, or achq above zero with ahee()
			// at zero; then ahbi of zero, or achq and ahee() both zero; then acjh, which swaps the
			// facing pair that the last branch uses.
			if (GetState().ahdc() || GetState().ahbg.acdd.acja || (GetState().ahbg.acdd.achq > 0 && GetState().ahee() == 0)) {
				statusScene = (Scene) (side == 0 ? GameSprites.Scenes.aty.zrs : GameSprites.Scenes.aty.zrt);
			}
			else if (GetState().ahbi == 0 || (GetState().ahbg.acdd.achq == 0 && GetState().ahee() == 0)) {
				statusScene = (Scene) (side == 0 ? GameSprites.Scenes.aty.zrw : GameSprites.Scenes.aty.zrx);
			}
			else if (GetState().ahbg.acdd.acjh) {
				statusScene = (Scene) (side == 0 ? (facesRight ? GameSprites.Scenes.aty.zrn : GameSprites.Scenes.aty.zrl) : (facesRight ? GameSprites.Scenes.aty.zro : GameSprites.Scenes.aty.zrm));
			}
			else {
				statusScene = (Scene) (side == 0 ? (facesRight ? GameSprites.Scenes.aty.zrl : GameSprites.Scenes.aty.zrn) : (facesRight ? GameSprites.Scenes.aty.zrm : GameSprites.Scenes.aty.zro));
			}

			// RightTeamControl hides the symbol for acja units, and skipSymbol hides any symbol.
			// The step row below is still drawn in both cases.
			if ((side == blb.RightTeamControl && GetState().ahbg.acdd.acja) || skipSymbol) {
				statusScene = Scene.Empty;
				showStatus = false;
			}

			if (showStatus) {
				// A 14x3 spacer separates a shown symbol from the steps.
				statusScene = statusScene.AddAt(Anchor.Right, 0, Scene.Space(14, 3));
			}

			// Steps count down from aheg()-1 and are filled where ahbk is greater than the index.
			// For example, aheg 3 and ahbk 2 leave step 2 empty and fill steps 1 and 0.
			for (var step = GetState().aheg() - 1; step >= 0; step--) {
				var stepScene = (Scene) GameSprites.Scenes.aty.zrp;
				if (GetState().ahbk > step) {
					stepScene = (Scene) (side == 0 ? GameSprites.Scenes.aty.zrq : GameSprites.Scenes.aty.zrr);
				}

				statusScene = statusScene.AddAt(Anchor.Right, -1, stepScene);
			}

			var statusOffset = GetState().ahbg.acdd.acid;
			if (!facesRight) {
				// Offsets mirror with the sprite, so X changes sign when the unit is not facing
				// right.
				statusOffset.X *= -1;
			}

			var statusPosition = GetLayout().GetAnchorOffset(HotspotKind.Default2, false) + statusOffset;
			// Shifts the row so that its bounds point for Anchor.Left lands on statusPosition.
			statusScene = statusScene.Translate(-statusScene.Bounds.admz(Anchor.Left, 0) + statusPosition);
			yield return new ActorSprite(BlendMode.UnitStatus, statusScene.WithAlpha(GetLayout().GetAlpha()), default(GridPoint));
		}

		var kinds = GetState().ahel();
		if ((kinds.Length > 0) && GetState().ahbg.acdd.acjy) {
			// kg.Last is excluded because it has no entry in kindIcons; every other kind is looked
			// up there.
			var kindScene = Scene.Column(Alignment.Center, 1f, kinds.Where(kind => kind != kg.Last).Select(kind => kindIcons[kind]));

			if (kinds.Contains(kg.Last)) {
				// The ahbj count is drawn twice, a half-alpha bbhs copy in Frame06 under a bbct
				// copy in afap, and the pair is centred on the zqx badge.
				var countScene = Scene.Group(Scene.Text(GetState().ahbj.ToString(), SpriteSheet.Frame06, TextAlign.Left, 1024).WithColor(Impeller.Color4.bbhs()).WithAlpha(0.5f), Scene.Text(GetState().ahbj.ToString(), SpriteSheet.afap, TextAlign.Left, 1024).WithColor(Impeller.Color4.bbct()));
				kindScene = kindScene.AddAt(Anchor.Right, 1, GameSprites.Scenes.atw.zqx.Scene.AddAtCenter(countScene));
			}

			var kindOffset = GetState().ahbg.acdd.acie;
			if (!facesRight) {
				kindOffset.X *= -1;
			}

			// Unlike the status row, the icons are aligned by their bounds point for Anchor.Right.
			yield return new ActorSprite(BlendMode.UnitStatus, kindScene.Translate(-kindScene.Bounds.admz(Anchor.Right, 0) + GetLayout().GetAnchorOffset(HotspotKind.Default2, false) + kindOffset).WithAlpha(GetLayout().GetAlpha()), default(GridPoint));
		}

		if (((GetState().ahef() > 0) && (!noBars)) && GetState().ahbg.acdd.acjy) {
			var pipScene = Scene.Empty;
			for (var pip = 0; pip < GetState().ahef(); pip++) {
				// Each pip is added at the bottom with -15 spacing, so consecutive pips overlap.
				pipScene = pipScene.AddAt(Anchor.Bottom, -15, GameSprites.Scenes.aty.zsa);
			}

			var pipOffset = GetState().ahbg.acdd.acif;
			pipScene = pipScene.SetOrigin(Anchor.BottomLeft, 0);
			if (!facesRight) {
				pipOffset.X *= -1;
				// Mirrored pips put their bottom-right corner at the anchor instead of the
				// bottom-left.
				pipScene = pipScene.SetOrigin(Anchor.BottomRight, 0);
			}

			yield return new ActorSprite(BlendMode.UnitStatus, pipScene.Translate(GetLayout().GetAnchorOffset(HotspotKind.Default2, false) + pipOffset).WithAlpha(GetLayout().GetAlpha()), default(GridPoint));
		}

		var bonusOffset = GetState().ahbg.acdd.acig;
		if (!facesRight) {
			bonusOffset.X *= -1;
		}

		// This layer is drawn regardless of acjy, unlike the status, kind and pip layers.
		var bonusScene = effects.airx(side).Translate(GetLayout().GetAnchorOffset(HotspotKind.Default2, false) + bonusOffset);
		yield return new ActorSprite(BlendMode.UnitStatus, bonusScene, default(GridPoint));
	}

	public ItemQueue<int> GetAmmo(SlotKind slot) {
		if (GetState().ahdg().able(slot)) {
			return GetState().ahdg().abld(slot).Indices;
		}

		// An absent slot yields the ItemQueue<int> converted from 0.
		return (ItemQueue<int>) 0;
	}

	public void ConsumeAmmo(SlotKind slot) {
		if (!GetState().ahdg().able(slot) || !GetState().ahdg().abld(slot).Indices.iyg()) {
			return;
		}

		// Decrements by one and floors at zero, so 1 becomes 0 and 0 stays 0. An absent slot or
		// Indices with no value returns early, leaving everything unchanged.
		GetState().ahdg().abld(slot).Indices = System.Convert.ToInt32(System.Math.Max(0, GetState().ahdg().abld(slot).Indices.iyi() - 1));
	}

	/// <summary>
	/// Checks run in priority order: acjf gives 4 even for Infantry, then Infantry gives 1, ahdy()
	/// gives 2, and everything else gives 3.
	/// </summary>
	public int GetTargetKind() {
		if (GetState().ahbg.acdd.acjf) {
			return 4;
		}
		else if (GetState().ahbg.accm == UnitClass.Infantry) {
			return 1;
		}
		else if (GetState().ahdy()) {
			return 2;
		}
		else {
			return 3;
		}
	}

	public ItemQueue<Unit> GetDefinition(SlotKind slot) {
		// ablf returns an optional pin. An empty pin gives Maybe.Empty; otherwise the result is
		// the pin's afad unit.
		var pin = GetState().ahdg().ablf(slot);
		if (!pin.iyg()) {
			return (ItemQueue<Unit>) Maybe.Empty;
		}

		return Maybe.Some(pin.iyi().afad);
	}

	public bool IsInfantryLike() {
		// aciw makes units of other classes count as infantry-like as well.
		if (GetState().ahbg.accm == UnitClass.Infantry || GetState().ahbg.acdd.aciw) {
			return true;
		}

		return false;
	}
}
