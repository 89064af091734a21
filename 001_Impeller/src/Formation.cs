/*
 * Holds a named, protobuf-serialized list of units and derives counts, a signature string, a
 * validation verdict and screen scenes from it. BuildSummaryScene ties these together. It calls
 * BuildPreview, ValidateDeployment and TopCategories, and wires the caller's actions into buttons
 * and a name field. BuildPreview splits Units by class and slot kind, orders each group with
 * OrderForDisplay, and hands sprite and shadow pairs to LayoutRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Impeller;
using ProtoBuf;

/// <summary>
/// A deck of gizmos.
/// </summary>
[ProtoContract]
internal sealed class Formation
{
    static readonly Color4 ShadowColor = Color4.bbck(0x3B2E27).bbch(GameConfig.MinScale);

    /// <summary>
    /// Number of gizmos in the deck.
    /// </summary>
    public int UnitCount()
    {
        return Units.Count;
    }

    public int CountByKind(UnitClass type)
    {
        return Units.Where(p => p.accm == type).Count();
    }

    public IEnumerable<ItemKind2> TopCategories()
    {
        // Ranks the distinct non-None acco kinds by how many units carry each, most first, and
        // keeps at most six.
        return Units.Select(p => p.acco)
            .Where(kind => kind != ItemKind2.None)
            .Distinct()
            .OrderByDescending(kind => Units.Count(p => p.acco == kind))
            .Take(6);
    }

    /// <summary>
    /// Short description of my contents.
    /// </summary>
    public string BuildSignature()
    {
        // Counts units per akzx key of their layout host, with keys kept ascending, so the same
        // contents give the same string whatever the unit order; a count above 255 wraps because
        // of the byte cast.
        SortedList<ushort, byte> screws = new SortedList<ushort, byte>();
        foreach (var gw in Units)
        {
            byte prev;
            if (!screws.TryGetValue(gw.GetLayoutHost().akzx(), out prev))
            {
                screws[gw.GetLayoutHost().akzx()] = 1;
            }
            else
            {
                screws[gw.GetLayoutHost().akzx()] = (byte)(prev + 1);
            }
        }

        var result = new StringBuilder(Name);
        result.Append('_');
        foreach (var kv in screws)
        {
            // Each entry becomes 70 plus its count as a letter, then its key in four hex digits:
            // key 0x001A seen twice appends "H001A".
            result.Append((char)(70 + kv.Value));
            result.Append(kv.Key.ToString("X4"));
        }

        return Browser.jhz(TextSources.LatestUri, new Browser.ka[] { new Browser.ka("n", result.ToString(), false) });
    }

    /// <summary>
    /// The first failing check decides the result, and every deck passes once
    /// GameState.IsInitialized is set; the unit count must equal GameConfig.TurnTimeSeconds
    /// exactly.
    /// </summary>
    public ValidationResult ValidateDeployment(Flags board)
    {
        if (GameState.IsInitialized)
        {
            return ValidationResult.Valid;
        }

        if (TopCategories().Count() > GameConfig.BonusMultiplier)
        {
            return ValidationResult.TooFewPieces;
        }

        if (this.UnitCount() > GameConfig.TurnTimeSeconds)
        {
            return ValidationResult.TooManyCards;
        }
        if (this.UnitCount() < GameConfig.TurnTimeSeconds)
        {
            return ValidationResult.TooFewCards;
        }

        // Limuted copies allowed.
        var exceedingScrew = Units.GroupBy(w => w).Max(x => x.Count());

        // Units are grouped by equality, so this is the size of the largest group of identical
        // units.
        if (exceedingScrew > GameConfig.GridWidth)
        {
            return ValidationResult.TooManyCopies;
        }

        // Permitted units are the adlg units of each IDeployRule whose adle accepts the board,
        // plus each SlotDefinitions.akam entry's aeyo and its parents; any deck unit outside this
        // set fails.
        var clashes = new HashSet<Unit>();
        foreach (var kv in ChallengeRegistry.aext<IDeployRule>())
        {
            if (kv.adle(board))
            {
                clashes.UnionWith(kv.adlg());
            }
        }
        foreach (var kv in SlotDefinitions.akam)
        {
            clashes.Add(kv.aeyo);
            clashes.UnionWith(kv.aeyo.EnumerateParents());
        }

        if (Units.Any(x => !clashes.Contains(x)))
        {
            return ValidationResult.TooManyCopies;
        }

        return ValidationResult.Valid;
    }

    /// <summary>
    /// The clone gets its own list, so adding or removing units there leaves this deck's Units
    /// unchanged.
    /// </summary>
    public Formation Clone()
    {
        return new Formation()
        {
            Name = this.Name,
            Units = new List<Unit>(this.Units),
        };
    }

    /// <summary>
    /// Takes the best-ranked remaining unit once per pass, removing exactly one entry each time, so
    /// the loop ends after as many passes as there were input units.
    /// </summary>
    static IEnumerable<Unit> OrderForDisplay(IEnumerable<Unit> pieces)
    {
        var remaining = new List<Unit>(pieces);
        var roster = new List<Unit>();
        while (remaining.Count > 0)
        {
            // Each later OrderBy re-sorts stably, so the last key is primary: most remaining
            // copies, then fewest already placed, then fewest placed with the same acco, then
            // highest accl.iym(0), then lowest akzv.
            var next = remaining.Distinct().OrderBy(
                (pie) => pie.GetLayoutHost().akzv).OrderByDescending(
                    r => r.accl.iym(0)).OrderBy(
                        (pie) => roster.Count(x => x.acco == pie.acco)).OrderBy(
                            (pie) => roster.Count(x => x == pie)).OrderByDescending(
                                (pie) => remaining.Count(x => x == pie)).First();
            remaining.Remove(next);
            if (next.accm == UnitClass.Infantry ||
                next.accm == UnitClass.Ironclad)
            {
                // A repeat Infantry or Ironclad is dropped only when acdd.acjl.iyg() holds; units
                // of other classes are always added.
                if (!roster.Contains(next) || !next.acdd.acjl.iyg())
                {
                    roster.Add(next);
                }
            }
            else
            {
                roster.Add(next);
            }
        }
        return roster;
    }

    private Scene BuildButton(string name, Action py)
    {
        var sc = Scene.Group(
            Scene.Text(name, SpriteSheet.Frame37, TextAlign.Left, 1024)
                .WithColor(Color4.bbck(0xADA697))
                .WithAlpha(0.25f),
            Scene.Text(name, SpriteSheet.Frame32, TextAlign.Left, 1024)
            .WithColor(Color4.bbck(0x030810)));

        var base_b = new ActionScene(GameSprites.Scenes.aua.ztb.Scene.AddAtCenter(sc), GameSprites.Scenes.aua.ztc.Scene.AddAtCenter(sc), py);
        return base_b.Scene();
    }

    /// <summary>
    /// Lays out the summary screen on the zsz scene. A warning panel is shown only on a failed
    /// validation, while the chaos and Save buttons are shown only on a passing one. Actions get
    /// SceneBuilder2.WithClickFeedback, except api_share, which receives each edited name.
    /// </summary>
    public Scene BuildSummaryScene(bool switching_from_chaos,
        Action db_clear,
        Action back,
        Action<string> api_share,
        Action onImport,
        Action onExport,
        Action onRemove)
    {
        Action<string> on_share = api_share;
        // Description field.
        var scene = GameSprites.Scenes.aua.zsz.Scene;
        // Statistics panel.
        var stats = this.BuildPreview(false);
        scene = scene.Add(stats.Translate(168f - stats.Bounds.adma() / 2f - stats.Bounds.adlw(), 230f, 0f));
        scene = scene.Add(GameSprites.Scenes.aua.zte.Scene.WithAlpha(0.25f).Translate(21f, 61f, 0f))
            .Add(GameSprites.Scenes.aua.ztd.Scene.Translate(157f, 56f, 0f));

        // Piece warnings.
        var iss = ValidateDeployment(Flags.afet);
        // The Flags.afet validation result picks the warning text from GameConfig.LocalizedLabels
        // and gates both buttons.
        bool hasn_clear = iss == ValidationResult.Valid;
        if (!hasn_clear)
        {
            var issue = GameConfig.LocalizedLabels[iss];

            var statement = Scene.Column(Alignment.Center, 0f,
                Scene.Text(LocalizedStrings.Translate("Your deck is malformed!", null), SpriteSheet.afbl, TextAlign.Left, 1024).WithColor(SceneBuilder2.aivo),
                Scene.Text(issue, SpriteSheet.Frame29, TextAlign.Left, 1024).WithColor(SceneBuilder2.aivo));
            scene = scene.Add(GameSprites.Scenes.aua.zta.Scene.AddAtCenter(statement).Translate(18f, 122f, 0f));
        }

        // Chaos.
        if (hasn_clear)
        {
            var chaos_sc = Scene.Group(
                Scene.Text(LocalizedStrings.Translate("CHAOS MODE EVENT", null), SpriteSheet.Frame31, TextAlign.Left, 1024)
                    .WithColor(Color4.bbck(0xF6EACB))
                    .WithAlpha(0.25f),
                    Scene.Text(LocalizedStrings.Translate("CHAOS MODE EVENT", null), SpriteSheet.Frame29, TextAlign.Left, 1024)
                    .WithColor(Color4.bbck(0x51210D)));
            var chaos = new ActionScene(GameSprites.Scenes.aua.ztf.Scene.AddAtCenter(chaos_sc), GameSprites.Scenes.aua.ztg.Scene.AddAtCenter(chaos_sc), SceneBuilder2.WithClickFeedback(db_clear));
            scene = scene.Add(chaos.Scene().Center().Translate(217f, 296f, 0f));
        }

        // An invalid deck gets empty space the size of the ztb scene in the Save slot, so the
        // column keeps its spacing.
        var buttons = Scene.Column(Alignment.Center, 3f,
            this.BuildButton(LocalizedStrings.Translate("Back", null), SceneBuilder2.WithClickFeedback(back)),
            this.BuildButton(LocalizedStrings.Translate("Share deck", null), SceneBuilder2.WithClickFeedback(onImport)),
            hasn_clear ? this.BuildButton(LocalizedStrings.Translate("Save deck", null), SceneBuilder2.WithClickFeedback(onExport)) : Scene.Space(GameSprites.Scenes.aua.ztb.Scene.Bounds),
            this.BuildButton(LocalizedStrings.Translate("Copy to clipboard", null), SceneBuilder2.WithClickFeedback(onRemove)));


        // Buttons.
        scene = scene.Add(buttons.Translate(324f, 59f, 0f));

        var pieces = Scene.Row(RowAlignment.Center, 8f,
            this.TopCategories().Select(kind => Unit.FactionBadgeScene(kind)));

        scene = scene.Add(pieces.SetOrigin(Anchor.Right, 0f).Translate(416f, 26f, 0f));

        // Description field.
        var input = new TextInputField(SpriteSheet.Frame29, (int)(390f - pieces.Bounds.adma()), 1, true, Anchor.Left | Anchor.Middle);
        // The field's width is 390 minus the badge row's adma; edits reach api_share but do not
        // change Name here.
        input.SetText(Name);
        input.onChanged = Maybe.Some(new TextInputField.TextChangedHandler(sham => on_share(sham)));
        scene = scene.Add(input.Scene().WithColor(
            SceneBuilder2.aivo).SetOrigin(Anchor.Left, 0f).Translate(21f, 26f, 0f));

        return scene;
    }
    /// <summary>
    /// Places each Item1 at x from the running total's adly minus its own adlw, and y of row times
    /// -15, with rows 0, 1 or 2; Item2 is grouped with its Item1.
    /// </summary>
    private Scene LayoutRows(IEnumerable<Tuple<Scene, Scene>> pies)
    {
        var total = Scene.Empty;
        var largest = Scene.Empty;
        int up = 0;
        var mods = new Dictionary<int, List<Scene>>{
            {0, new List<Scene>()},
            {1, new List<Scene>()},
            {2, new List<Scene>()},
        };
        foreach (var pie in pies)
        {
            var gap = Math.Max(largest.Bounds.adma() * 0.0f,
                               pie.Item1.Bounds.adma() * 0.0f);
            var to = new Vector2(total.Bounds.adly() - pie.Item1.Bounds.adlw() - gap,
                                                        up * -15f);
            total = total.Add(pie.Item1.Translate(to));
            mods[up].Add(pie.Item2.Add(pie.Item1).Translate(to));

            // An admb above 78 flips the row between 0 and 2 (row 1 goes to 0), and smaller pieces
            // cycle 0, 1, 2. So admb values 50, 90, 50 land on rows 0, 1, 0.
            if (pie.Item1.Bounds.admb() > 78f)
            {
                up = ((up == 0) ? 2 : 0);
            }
            else
            {
                up = ((up == 2) ? 0 : (up + 1));
            }
            largest = pie.Item1;
        }
        // The group lists row 2 scenes first, then row 1, then row 0.
        var array = mods[2].Concat(mods[1]).Concat(mods[0]);
        return Scene.Group(array);
    }
    /// <summary>
    /// Infantry pairs are appended and Ironclad pairs are inserted at the front. After each one the
    /// layout is rebuilt, and a pair that pushes adma past 260 is removed again, though any parts
    /// it took stay consumed.
    /// </summary>
    public Scene BuildPreview(bool switching_from_chaos)
    {
        const int max_width = 260;
        var ironcladsAndZealots = OrderForDisplay(from pie in Units
                                                  where pie.accm == UnitClass.Ironclad || pie.accm == UnitClass.Infantry
                                                  select pie).ToList();
        var parts = OrderForDisplay(from pie in Units
                                    where pie.accm == UnitClass.Part && pie.acde.acft == SlotKind.Standard
                                    select pie).ToList();
        var unfiltered = Units.Where(p => p.accm == UnitClass.Part && p.acde.acft == SlotKind.Distinctive).Distinct();
        var distinctiveParts = OrderForDisplay(unfiltered).ToList();
        var self = new List<Tuple<Scene, Scene>>();
        foreach (var pie in ironcladsAndZealots)
        {
            Tuple<Scene, Scene> pair;
            if (pie.accm == UnitClass.Infantry)
            {
                var npc = pie.BuildSpriteScene(switching_from_chaos, false, Maybe.Empty, Maybe.Empty);
                var portrait = pie.acdd.acib.WithOrigin(HotspotKind.Default2).WithColor(ShadowColor);
                pair = Tuple.Create(npc, portrait);
                self.Add(pair);
            }
            else
            {
                ItemQueue<Unit> fighter = Maybe.Empty;
                // A Standard part needs acdd.aciw; a Distinctive part also needs acdd.acix to be
                // false.
                if (parts.Count > 0 && pie.acdd.aciw)
                {
                    fighter = parts[0];
                    parts.RemoveAt(0);
                }
                ItemQueue<Unit> corpse = Maybe.Empty;
                if (distinctiveParts.Count > 0 && pie.acdd.aciw && !pie.acdd.acix)
                {
                    corpse = distinctiveParts[0];
                    distinctiveParts.RemoveAt(0);
                }
                var title = pie.BuildSpriteScene(switching_from_chaos, false, fighter, corpse);
                var i = pie.acdd.acib;
                // The attached part's acde.achg, when present, replaces the unit's own acib as the
                // shadow.
                if (fighter.iyg() && fighter.iyi().acde.achg.iyg())
                {
                    i = fighter.iyi().acde.achg.iyi();
                }
                var content = i.WithOrigin(HotspotKind.Default2).WithColor(ShadowColor);
                if (pie == FieldRegistry.Entry086)
                {
                    title = title.Scale(0.85f);
                    content = content.Scale(0.85f);
                }
                pair = Tuple.Create(title, content);
                self.Insert(0, pair);
            }
            var partial = this.LayoutRows(self);
            if (partial.Bounds.adma() > max_width)
            {
                self.Remove(pair);
            }
        }
        var result = this.LayoutRows(self);
        return result;
    }

    public Formation()
    {
    }

    [ProtoMember(1)]
    public string Name;
    /// <summary>
    /// Every user of Default shares one Units list; Clone gives an independent copy.
    /// </summary>
    public static readonly Formation Default = new Formation() { Name = "DECK", Units = new List<Unit>() };

    [ProtoMember(2)]
    public List<Unit> Units = new List<Unit>();
}
