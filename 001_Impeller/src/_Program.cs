/*
 * Builds small game-UI pieces on the Impeller scene library. CrossfadeSequence steps through a
 * ring of keyframes one at a time. Each step starts a flip transition that squashes the old face
 * vertically and then stretches the new one, and stepping stops once a keyframe's value equals the
 * value given to SetValue. Advance must be called every frame to move the transitions and the
 * index, and BuildScene reads that same state when the output is drawn. The other types are a
 * caching text panel, an equatable float command, a row-based entry key, a descriptor and a sprite
 * animatable that re-anchors each frame.
 */
using Impeller;
using System;
using System.Collections.Generic;
using System.Linq;

sealed class CrossfadeSequence<T> : ScreenBase
{
  /// <summary>
  /// Needs at least one keyframe, because the constructor reads element zero and starts the back
  /// face at its Lower scene.
  /// </summary>
  public CrossfadeSequence(CrossfadeSequence<T>.Keyframe[] a, T b)
  {
    keyframes = a;
    currentIndex = 0;
    currentValue = b;
    backScene = keyframes[currentIndex].Lower;
    // BuildScene is handed to Scene.Dynamic as a callback rather than built once here, so the
    // output draws from the fields that Advance changes.
    SetOutput(Impeller.Scene.Dynamic(new Func<Impeller.Scene>(BuildScene)));
  }

  Impeller.Scene ScreenBase.GetScene() => Output();

  public Impeller.Scene Output()
  {
    return output;
  }

  private void SetOutput(Impeller.Scene a)
  {
    output = a;
  }

  /// <summary>
  /// Only the oldest transition is checked and removed per call; when it ends, its toScene becomes
  /// the back face that BuildScene places under the current Upper.
  /// </summary>
  public void Advance(float a)
  {
    foreach (CrossfadeSequence<T>.Transition b in transitions)
      b.Step(a);
    if (transitions.Count > 0)
    {
      CrossfadeSequence<T>.Transition c = transitions[0];
      if (c.IsFinished())
      {
        transitions.RemoveAt(0);
        backScene = c.toScene;
      }
    }
    T h = keyframes[currentIndex].Value;
    Impeller.Scene r = keyframes[currentIndex].Upper;
    Impeller.Scene s = keyframes[NextIndex(currentIndex)].Lower;
    // Stops once the current keyframe holds the target value; if no keyframe holds it, the index
    // keeps cycling. A null currentValue makes this call throw.
    if (currentValue.Equals((object) h))
      return;
    // Example with a = 0.016: after a flip cooldown is 0.02, the next call leaves 0.004, the next
    // -0.012, and the third call starts a flip. The cooldown only counts down while the value
    // still differs.
    if (cooldown <= 0.0f)
    {
      // Folds away the current keyframe's Upper and unfolds the next keyframe's Lower.
      transitions.Add(new CrossfadeSequence<T>.Transition(r, s));
      currentIndex = NextIndex(currentIndex);
      cooldown = CrossfadeSequence<T>.SwitchDelay;
    }
    else
      cooldown -= a;
  }

  public void SetValue(T a)
  {
    currentValue = a;
  }

  private int NextIndex(int a)
  {
    int num = a + 1;
    if (num >= keyframes.Length)
      num = 0;
    return num;
  }

  private Impeller.Scene BuildScene()
  {
    var list1 = new List<Impeller.Scene>();
    Impeller.Scene c = keyframes[currentIndex].Upper;
    Impeller.Scene h = backScene;
    list1.Add(c.SetOrigin(Anchor.Bottom, 0.0f));
    list1.Add(h.SetOrigin(Anchor.Top, 0.0f));
    var list2 = list1;
    // Ordered by descending visible height, so transitions near their midpoint, which are nearly
    // flat, come last in the group.
    var orderedEnumerable = transitions.OrderByDescending(a => Math.Abs(CrossfadeSequence<T>.FlipCurve(a.GetProgress())));
    var enumerable = orderedEnumerable.Select(a => a.Render());
    list2.AddRange(enumerable);
    return Impeller.Scene.Group((IEnumerable<Impeller.Scene>) list1);
  }

  /// <summary>
  /// Maps progress 0, 0.5 and 1 to -1, 0 and 1. Render uses the sign to pick the face and the
  /// magnitude as its vertical scale.
  /// </summary>
  private static float FlipCurve(float a)
  {
    return (float) -Math.Cos(a * Math.PI);
  }

  private readonly CrossfadeSequence<T>.Keyframe[] keyframes;
  private int currentIndex;
  private T currentValue;
  private Impeller.Scene backScene;
  private static readonly float SwitchDelay = 0.02f;
  private readonly List<CrossfadeSequence<T>.Transition> transitions = new List<CrossfadeSequence<T>.Transition>();
  private float cooldown;
  private Impeller.Scene output;
  private static readonly float TransitionDuration = 0.2f;

  private sealed class Transition
  {
    public Transition(Impeller.Scene a, Impeller.Scene b)
    {
      fromScene = a.SetOrigin(Anchor.Bottom, 0.0f);
      toScene = b.SetOrigin(Anchor.Top, 0.0f);
      SetProgress(0.0f);
      SetFinished(false);
    }

    public bool IsFinished()
    {
      return finished;
    }

    private void SetFinished(bool a)
    {
      finished = a;
    }

    public float GetProgress()
    {
      return progress;
    }

    private void SetProgress(float a)
    {
      progress = a;
    }

    /// <summary>
    /// Progress grows by a / 0.2, so a flip lasts 0.2 time units. Finished is set only on the first
    /// Step after progress reaches 1, so progress can pass 1 by up to one step.
    /// </summary>
    public void Step(float a)
    {
      if (GetProgress() < 1.0f)
        SetProgress(GetProgress() + a / CrossfadeSequence<T>.TransitionDuration);
      else
        SetFinished(true);
    }

    public Impeller.Scene Render()
    {
      float num = CrossfadeSequence<T>.FlipCurve(GetProgress());
      float a = Math.Abs(num);
      // Example: progress 0.25 gives -0.707, so fromScene shows at about 71% height; 0.75 gives
      // 0.707, so toScene shows at the same height.
      Impeller.Scene scene = num < 0.0f ? this.fromScene : this.toScene;
      return scene.Scale(1f, a, false);
    }

    public readonly Impeller.Scene fromScene;
    public readonly Impeller.Scene toScene;
    private bool finished;
    private float progress;
  }

  public sealed class Keyframe
  {
    public readonly T Value;
    public readonly Impeller.Scene Upper;
    public readonly Impeller.Scene Lower;

    public Keyframe(T a, Impeller.Scene b, Impeller.Scene c)
    {
      Value = a;
      Upper = b;
      Lower = c;
    }
  }
}

sealed class ObjectDescriptor : DescriptorBase
{
  public override string ToString() => string.Format(StringTable.jmv(-160809031), (object) Position);

  public UnitView View;
  public GridPoint Position;
}

public sealed class FloatOption : IEquatable<ICommand>, ICommand
{
  public FloatOption(float a)
  {
    Value = a;
  }

  public void Apply(ClickEvent a, string b)
  {
    a.jal(b, Value);
  }

  /// <summary>
  /// Equal only to another FloatOption whose Value matches by ==, so a NaN Value never compares
  /// equal, not even to itself.
  /// </summary>
  public bool Equals(ICommand a)
  {
    var p0 = a as FloatOption;
    if (p0 == null)
      return false;
    return Value == p0.Value;
  }

  public readonly float Value;
}

sealed class IndexKey : IEquatable<IEntryKey>, IEntryKey
{
  public IndexKey(int a)
  {
    Index = a;
  }

  Request IEntryKey.GetHandle()
  {
    Request baa = new Request();
    baa.jav = RequestKind.SelectRow;
    baa.jax = new GridPoint(0, Index);
    return baa;
  }

  ItemQueue<FloatRect> IEntryKey.GetEntries()
  {
    // Spans the whole row Index, from column 0 to GameConfig.BoardSize.aeiv - 1.
    return Maybe.Some<FloatRect>(Camera2.bayr(new GridPoint(0, Index), new GridPoint(GameConfig.BoardSize.aeiv - 1, Index)));
  }

  public override bool Equals(object a)
  {
    var baa = a as IndexKey;
    if (object.ReferenceEquals((object) baa, (object) null))
      return false;
    return Index == baa.Index;
  }

  /// <summary>
  /// Delegates to Equals(object), so any key that is not an IndexKey compares unequal.
  /// </summary>
  public bool Equals(IEntryKey a)
  {
    return this.Equals((object) a);
  }

  public override int GetHashCode()
  {
    return Index.GetHashCode();
  }

  public GridPoint CreateTarget(IActor a)
  {
    // Asserts that the actor's akqd collection contains Index, then pairs the actor's akqc value
    // with Index.
    Assert.azvr(Enumerable.Contains<int>((IEnumerable<int>) a.__n53d900aaf256cb5b6aebfedd().akqd, Index), StringTable.jmv(-160763543));
    return new GridPoint(a.__n53d900aaf256cb5b6aebfedd().akqc, Index);
  }

  public int Index;
}

sealed partial class TextPanel : ComponentBase
{
  public PackedCampaignId Owner()
  {
    return owner;
  }

  public void SetOwner(PackedCampaignId a)
  {
    owner = a;
  }

  public Impeller.Scene GetScene()
  {
    // Builds the scene only while cachedScene.iyg() is false and reuses it afterwards, so later
    // edits to Text or SpriteName do not reach this method. Empty Text yields an empty content
    // scene inside the frame.
    if (!cachedScene.iyg())
    {
      Impeller.Scene a = Impeller.Scene.Empty;
      if (Text.Length > 0)
        a = Impeller.Scene.Text(Text, SpriteSheet.Frame04, TextAlign.Left, 145).WithColor(textColor);
      cachedScene = (ItemQueue<Impeller.Scene>) Unit.BuildFrame(SpriteName, a, (ItemQueue<Impeller.Scene>) Maybe.Empty, GameSprites.ob.od.oe.jvy.Textures[0]);
    }
    return cachedScene.iyi();
  }

  public void Activate()
  {
  }

  public void Deactivate()
  {
  }

  public Impeller.Scene BuildGroup(int a, ItemQueue<Team> b)
  {
    TimedSequence cgi = new TimedSequence(GridPoint.aeis);
    cgi.SetCurrentState((ItemQueue<PlacementOptions>) new PlacementOptions() {Anchor = this, Index = a, Pins = b});
    // Runs a fresh sequence anchored to this panel for 10 time units, then groups the visible
    // scenes and drops their blend modes.
    cgi.Advance(10f);
    return Impeller.Scene.Group(Enumerable.Select<Tuple<BlendMode, Impeller.Scene>, Impeller.Scene>(cgi.GetVisible(), r => r.Item2));
  }

  private static readonly Impeller.Color4 textColor = Impeller.Color4.bbct();
  public static readonly TextPanel Default = new TextPanel() {IsDefault = true};
  public string SpriteName = string.Empty;
  public string Text = string.Empty;
  public int Order;
  public UnitEffect Drawer;
  public UnitPredicate Condition;
  public UnitAction Updater;
  public CommandHandler Handler;
  public SimpleHandler OnFinish;
  public bool IsFixed;
  public bool IsEnabled;
  public bool IsDefault;
  public bool IsDirty;
  private ItemQueue<Impeller.Scene> cachedScene;
  private PackedCampaignId owner;

  public TextPanel()
  {
    // Every callback defaults to a no-op and Condition returns false, so a panel with no assigned
    // handlers does nothing.
    this.Drawer = new UnitEffect((BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) =>
    {
    });
    this.Condition = new UnitPredicate((BattleContext a, GridPoint b, PlacementOptions c) =>
    {
      return false;
    });
    this.Updater = new UnitAction((BattleContext a, GridPoint b, PlacementOptions c) =>
    {
    });
    this.Handler = new CommandHandler((TimedSequence a, ItemQueue<PlacementOptions> b) =>
    {
    });
    this.OnFinish = new SimpleHandler((TimedSequence a) =>
    {
    });
  }
}

sealed class OriginAnimatable : Impeller.IAnimatable<Impeller.Sprite>
{
  public OriginAnimatable(Impeller.IAnimatable<Impeller.Sprite> a, HotspotKind b)
  {
    inner = a;
    origin = b;
  }

  public AnimationStatus GetStatus(float a)
  {
    return inner.GetStatus(a);
  }

  public Impeller.AnimationVariant Variant
  {
    get
    {
      return inner.Variant;
    }
    set
    {
      inner.Variant = value;
    }
  }

  public IEnumerable<Impeller.AnimationVariant> AllVariants
  {
    get
    {
      return inner.AllVariants;
    }
  }

  public Impeller.Sprite GetAt(float a)
  {
    // Re-anchors each frame from the inner animation to the fixed origin; status and variants pass
    // straight through to the inner animation.
    return inner.GetAt(a).WithOrigin(origin).AsSprite();
  }

  private readonly Impeller.IAnimatable<Impeller.Sprite> inner;
  private readonly HotspotKind origin;
}
