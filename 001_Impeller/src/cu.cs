/*
 * Groups several small runtime types. SheetScene draws cells cut from one sprite sheet and uses a
 * fixed rectangle for its bounds and hit tests. KeyTransform and CharMarker are cull contexts that
 * carry a key or a character and ignore transforms. GameClock ramps a speed scale between 0 and 1
 * and pushes base speed times scale to Logger.Instance.TimeScale, and it tracks a haptic state
 * with its start time. TextSources fetches version and news text in background tasks and falls
 * back to local cache files, while WaveConfig, ProgressTracker and ContentException hold wave
 * data, turn an animation into loading progress, and format argument errors.
 */
using Impeller;
using System.Collections.Generic;
using System;
using System.IO;


internal class SheetScene : Scene {
    readonly Brush brush;
    readonly List<SheetCell> cells;
    FloatRect area;

    public SheetScene(Brush brush, List<SheetCell> cells, FloatRect area) {
        this.brush = brush;
        this.cells = cells;
        this.area = area;
    }

    public override BoundingBox Bounds3 => area.ToBoundingBox();

    /// <summary>
    /// This pushes the brush texture once, emits one quad per cell, and then pops with the token
    /// that PushTexture returned. An empty cell list pushes no quads.
    /// </summary>
    internal override void Render(RenderPass r) {
        var token = r.PushTexture(brush.Sprite);
        foreach (var cell in cells) {
            var f = brush.Sprite.TexCoordsFromTexelRegion(cell.Region);
            // The on-screen rectangle starts at cell.Position and takes the size of the texel
            // region, so a 16 by 16 texel region draws as 16 by 16 units.
            var g = new FloatRect(cell.Position, cell.Region.Size);
            // The corners go in the order bottom-left, bottom-right, top-left, top-right, and each
            // position is paired with the matching texture corner.
            r.PushQuad(new Rect(g.BottomLeft(), f.BottomLeft()), new Rect(g.BottomRight(), f.BottomRight()), new Rect(g.TopLeft(), f.TopLeft()), new Rect(g.TopRight(), f.TopRight()));
        }
        r.Pop(token);
    }

    internal override void CollectEntries(List<IUpdatable> sheets) {
        // The explicit cast throws InvalidCastException if the sheet does not implement
        // IUpdatable.
        sheets.Add((IUpdatable)brush.Sprite.Sheet);
    }

    /// <summary>
    /// The hit test uses the whole area rather than the cells, so points in the gaps between cells
    /// still count as hits.
    /// </summary>
    public override bool TestHitmask(Vector2 v) => area.Contains(v);
}

/// <summary>
/// Carries a Key through culling. TransformedToLocalSpace ignores the matrix and returns this same
/// instance, so no transform affects the key.
/// </summary>
public sealed class KeyTransform : CullContext {
    public readonly Key Key;

    public KeyTransform(Key key) {
        Key = key;
    }

    public CullContext TransformedToLocalSpace(ref Matrix4 g) => this;
}

public sealed partial class GameClock {
    /// <summary>
    /// This is the current fraction of base speed, which Advance keeps between 0 and 1. It starts
    /// at 0 because the constructor never sets it.
    /// </summary>
    float speedScale;
    DateTime startTime;
    float baseSpeed;
    HapticBase state;
    /// <summary>
    /// This is the change in speedScale per second of Advance: positive ramps up, negative ramps
    /// down and zero holds the scale steady.
    /// </summary>
    float rateOfChange;

    /// <summary>
    /// The constructor never writes Logger.Instance.TimeScale; that happens only on the first
    /// SetSpeedScale call, through Snap or Advance.
    /// </summary>
    public GameClock() {
        SetBaseSpeed(1f);
        SetState(new NoHaptic());
        startTime = DateTime.Now;
        SetRateOfChange(0.0f);
    }

    public float GetBaseSpeed() {
        return baseSpeed;
    }

    public void SetBaseSpeed(float f) {
        baseSpeed = f;
    }

    public float GetSpeedScale() {
        return speedScale;
    }

    public void SetSpeedScale(float f) {
        speedScale = f;
        // Every change to the scale is pushed out at once as base speed times scale. Changing the
        // base speed alone does not update TimeScale until the next call here.
        Logger.Instance.TimeScale = GetBaseSpeed() * f;
    }

    public HapticBase GetState() {
        return state;
    }

    void SetState(HapticBase c) {
        state = c;
    }

    public float GetRateOfChange() {
        return rateOfChange;
    }

    void SetRateOfChange(float g) {
        rateOfChange = g;
    }

    /// <summary>
    /// Measured from this clock's own startTime, which Switch, SwitchFrom and Restart reset.
    /// </summary>
    public double ElapsedSeconds() {
        return (DateTime.Now - startTime).TotalSeconds;
    }

    public void Advance(double seconds) {
        // This adds seconds times the rate and clamps the result to between 0 and 1. For example,
        // after SlowDown(2) the rate is -0.5, so Advance(0.5) from 1 gives 0.75, and further calls
        // stop at 0. TimeScale is rewritten even when the rate is 0.
        SetSpeedScale(MathUtil.Clamp(0f, 1f, speedScale + (float)seconds * GetRateOfChange()));
    }

    public void SlowDown(float duration) {
        // The rate is the inverse of duration, so a full ramp from 1 to 0 takes duration seconds
        // of Advance. A duration of 0 gives an infinite float rate.
        SetRateOfChange((-1f / duration));
    }

    public void SpeedUp(float duration) {
        SetRateOfChange((1f / duration));
    }

    /// <summary>
    /// This jumps straight to f and stops any ramp in progress.
    /// </summary>
    public void Snap(float f) {
        SetSpeedScale(f);
        SetRateOfChange(0.0f);
    }

    /// <summary>
    /// The start time is reset before the new state starts, so ElapsedSeconds counts from this
    /// call.
    /// </summary>
    public void Switch(HapticBase c) {
        SetState(c);
        startTime = DateTime.Now;

        GetState().Start();
    }

    public void SwitchFrom(HapticBase newState, double timeInSeconds, float strength) {
        SetState(newState);
        // This backdates the start time, so ElapsedSeconds begins at timeInSeconds as if the state
        // had already run that long. Only a Vibration receives the offset and the strength; any
        // other state just gets Start.
        startTime = DateTime.Now - TimeSpan.FromSeconds(timeInSeconds);

        var vibration = newState as Vibration;
        if (vibration != null) {
            vibration.StartTimed(timeInSeconds, strength);
        }
        else
            newState.Start();
    }

    public void Restart() {
        startTime = DateTime.Now;

        // Only a Vibration is restarted, by Cancel and then Start. Any other state is left as it
        // is, and only the elapsed time resets.
        var vibration = GetState() as Vibration;
        if (vibration != null) {
            vibration.Cancel();
            vibration.Start();
        }
    }
}

internal static partial class TextSources {
    public static readonly Uri ReleaseUri = new Uri("https://raw.githubusercontent.com/example-owner/example-repo/master/LastKnownVersion.txt");
    public static readonly Uri LatestUri = new Uri("https://raw.githubusercontent.com/example-owner/example-repo/master/BleedingEdgeVersion.txt");
    /// <summary>
    /// Each entry is keyed by SourceKind and pairs a local cache file name with a remote text
    /// address. Both bleeding-edge kinds share one cache file, so a later offline read finds
    /// whichever of them saved last.
    /// </summary>
    static readonly SortedList<SourceKind, TextSource> sources = new SortedList<SourceKind, TextSource> {
        {
            SourceKind.StableUpdate, new TextSource("Version_production.txt",
                "https://raw.githubusercontent.com/example-owner/example-repo/master/LastKnownVersion.txt")
        },
        {
            SourceKind.BleedingEdgeUpdate, new TextSource("Version_development.txt",
                "https://raw.githubusercontent.com/example-owner/example-repo/master/BleedingEdgeVersion.txt")
        },
        {
            SourceKind.BleedingEdgeUpdateAppend, new TextSource("Version_development.txt",
                "https://raw.githubusercontent.com/example-owner/example-repo/master/plyschjlvzat9g.bin")
        },
        { SourceKind.News, new TextSource("News_production.txt", "https://raw.githubusercontent.com/example-owner/example-repo/master/News.txt") },
        { SourceKind.TestNews, new TextSource("News_development.txt", "https://raw.githubusercontent.com/example-owner/example-repo/master/TestNews.txt") }
    };

    /// <summary>
    /// The indexer throws KeyNotFoundException for a kind that is not in the list. The value
    /// returned here is filled in later by the background load.
    /// </summary>
    public static BackgroundValue<string> GetLines(SourceKind kind) { return sources[kind].Lines; }

    /// <summary>
    /// Debug builds load the append variant and the test news. Other builds load the stable update,
    /// which can in turn start the bleeding-edge load.
    /// </summary>
    public static void LoadAll() {
        if (GameConfig.IsDebug)
            Load(SourceKind.BleedingEdgeUpdateAppend);
        else
            Load(SourceKind.StableUpdate);
        Load(GameConfig.IsDebug ? SourceKind.TestNews : SourceKind.News);
    }

    private static void Load(SourceKind kind) {
        var source = sources[kind];
        source.IsLoading = true;
        // The fetch runs on a task, so the caller returns at once and reads the results through
        // Lines.
        System.Threading.Tasks.Task.Factory.StartNew(() => {
            try {
                var response = Browser.Get(Locate(source.Uri), new Browser.RequestOption[0]);
                if (response.HasValue()) {
                    var text = response.GetValue().ReadToEnd();
                    // The cache is compared before it is overwritten below. A missing or changed
                    // stable text therefore also fetches the bleeding-edge text, in a task of its
                    // own.
                    if (kind == SourceKind.StableUpdate)
                        if (!File.Exists(source.GetLocalPath()) || File.ReadAllText(source.GetLocalPath()) != text)
                            Load(SourceKind.BleedingEdgeUpdate);
                    // A fresh download is published and then saved as the new cache. With no
                    // response the cached file is used instead, and with neither a response nor a
                    // cache file the value is marked as failed.
                    source.Lines.SetValue(text);
                    File.WriteAllText(source.GetLocalPath(), text);
                }
                else if (File.Exists(source.GetLocalPath()))
                    source.Lines.SetValue(File.ReadAllText(source.GetLocalPath()));
                else
                    source.Lines.SetFailed();
            }
            catch (Exception ex) {
                source.Lines.SetFailedWithMessage(ex.ToString());
            }

            // When the stable text has not changed, no bleeding-edge fetch was started. In that
            // case the bleeding-edge value is filled from its own cache file, or marked as failed
            // if that file is missing.
            if (kind == SourceKind.StableUpdate && !sources[SourceKind.BleedingEdgeUpdate].IsLoading) {
                var latest = sources[SourceKind.BleedingEdgeUpdate];
                try {
                    if (File.Exists(latest.GetLocalPath()))
                        latest.Lines.SetValue(File.ReadAllText(latest.GetLocalPath()));
                    else
                        latest.Lines.SetFailed();
                }
                catch (Exception ex) {
                    latest.Lines.SetFailedWithMessage(ex.ToString());
                }
            }
        });
    }

    private sealed class TextSource {
        public readonly Uri Uri;
        readonly string fileName;
        public BackgroundValue<string> Lines = new BackgroundValue<string>();
        public bool IsLoading;

        public TextSource(string fileName, string uri) {
            this.fileName = fileName;
            Uri = new Uri(uri);
        }

        /// <summary>
        /// Each cache file sits in the platform data folder under the entry's fixed file name.
        /// </summary>
        public string GetLocalPath() {
            return Path.Combine(Logger.Instance.PlatformSpecificDataPath, fileName);
        }
    }
}

internal sealed class WaveConfig : DescriptorBase {
    public GridPoint Spawner;
    public int WaveNumber;
    public bool IsBoss;
    public bool IsLooping;
    public MapData[] Entries = new MapData[0];
    public BuffKind HitGeneric = BuffKind.UnitHitGenerically;
    public ItemQueue<UnitView> Delay = (ItemQueue<UnitView>)Maybe.Empty;

    public ItemQueue<int> Count = (ItemQueue<int>)Maybe.Empty;
    public ItemQueue<Team> Team = (ItemQueue<Team>)Maybe.Empty;


    /// <summary>
    /// The title is only the wave number; for example, wave 3 gives "3".
    /// </summary>
    public override string Title {
        get { return string.Format("{0}", WaveNumber); }
    }
}

internal sealed class ProgressTracker : ILoadingTask {
    readonly SceneAnimator animator;
    readonly Info info;
    /// <summary>
    /// This is the playback position passed to the animator. It starts at 0 and only grows through
    /// Update.
    /// </summary>
    float time;

    public ProgressTracker(SceneAnimator a, Info t) {
        animator = a;
        info = t;
    }

    public bool IsComplete {
        get { return animator.GetStatus(time) != AnimationStatus.Playing; }
    }

    /// <summary>
    /// Frames are evaluated at the current time before time advances, so the first call reads time
    /// 0. The alpha of the first frame whose name matches the string-table entry becomes the
    /// progress, and if no frame matches, the progress is left unchanged. The argument is added to
    /// time as it is.
    /// </summary>
    public void Update(float percentage) {
        var p = animator.EvaluateFrames(time);
        for (int a = 0; a < p.Length; a++) {
            if (p[a].Name == StringTable.Get(-160760654)) {
                info.SetProgress(p[a].alpha);
                break;
            }
        }

        time += percentage;
    }
}

/// <summary>
/// Both constructors build the message from paramName. With the one-argument form and paramName
/// "path", the message reads "Argument 'path' must be null or non-empty."
/// </summary>
[Serializable]
public sealed class ContentException : CurveException {
    public ContentException(string paramName)
        : this(paramName, "must be null or non-empty") {
    }

    public ContentException(string paramName, string postText)
        : base(string.Format("Argument '{0}' {1}.", paramName, postText)) {
    }
}

/// <summary>
/// Follows the same pattern as KeyTransform: it carries one character and returns itself for any
/// transform.
/// </summary>
public sealed class CharMarker : CullContext {
    public readonly char Character;

    public CharMarker(char c) {
        Character = c;
    }

    public CullContext TransformedToLocalSpace(ref Matrix4 k) {
        return this;
    }
}
