/*
 * Shows a comic story as a screen, one page at a time. A backdrop fades in, then the comic is
 * loaded, and each page's widget is ticked and revealed. The player moves through pages by
 * tapping, using the arrows or pressing Space; Escape can leave. At the end a backdrop fades out
 * and the screen closes. OnTick drives this through fadeInTime, the isLoaded and justLoaded flags,
 * and exitTime, while BuildScene's dynamic scenes read the same fields each frame to choose what
 * is drawn and which controls exist. GoToPage is the only place the page index and isLastPage
 * change, and a positive player.aexz turns on automatic advancing and hides the manual controls.
 */
using System;
using System.Linq;
using Impeller;
using Pressurizer;

internal sealed class ComicPager : ScreenBase {
    /// <summary>
    /// Both callbacks start as MathUtil.addv, so they can be invoked before a caller replaces them.
    /// PageChanged fires after every GoToPage, and PageExited fires when an exit begins.
    /// </summary>
    public Action PageChanged = MathUtil.addv;
    public Action PageExited = MathUtil.addv;
    /// <summary>
    /// LoadComic sets this to the loaded comic's Dispose, and it is called once the screen finishes
    /// closing.
    /// </summary>
    private Action releaseComic = MathUtil.addv;
    private readonly Action onClosed;
    private readonly bool canEscape;
    private readonly bool skipIntro;
    private readonly Player player;
    private Pressurizer.ComicPage.PageWidget[] pages;
    /// <summary>
    /// A negative value means no exit is in progress. ExitStory sets it to 0, and OnTick counts it
    /// up until it passes ExitDuration.
    /// </summary>
    private float exitTime = -1f;
    /// <summary>
    /// Seconds of backdrop fade-in before the comic is loaded. With skipIntro, fadeInTime starts at
    /// this value.
    /// </summary>
    const float ScreenFadingInActualNeededLookingTime = 0.5f;
    public static readonly float ExitDuration = 0.5f;

    /// <summary>
    /// Width of the left strip that holds the previous arrow; the narrative area takes the rest of
    /// the screen width.
    /// </summary>
    const float ComicPageWidth = 130f;
    /// <summary>
    /// Arrow alpha in the first and second visuals that each arrow ActionScene is given.
    /// </summary>
    const float ArrowAlphaMin = 0f;

    const float ArrowAlphaMax = 0.2f;

    const int CloseFadingDurationInMs = 30;

    // Current state
    private bool isLastPage;
    private float fadeInTime;
    /// <summary>
    /// Set on the tick that loads the comic, so the next tick skips page timing and auto-advance
    /// once.
    /// </summary>
    private bool justLoaded;
    private bool isLoaded;
    private DateTime pageEnteredAt;
    /// <summary>
    /// Analytics record for the page being viewed: bbvb is its index, bbvc counts full-screen taps
    /// and bbvd is the time spent. GoToPage resets it on each page change.
    /// </summary>
    private MetricsUtil.EventData.PageViewEvent pageViewEvent;
    private Impeller.Scene content;
    private Impeller.Scene leftPane;
    private Impeller.Scene rightPane;
    private Pressurizer.ComicContent.ComicData comicData;
    private Impeller.Vector2 pageMargin;
    private int currentPageIndex;
    private bool hasFallbackPage;

    /// <summary>
    /// With skipIntro, the comic loads here and fadeInTime starts at the full fade length, so
    /// OnTick and the left pane skip the fade. Otherwise loading waits for OnTick.
    /// </summary>
    public ComicPager(RenderOptions renderOptions, Player player, Action onClosed, bool canEscape, bool skipIntro) {
        this.player = player;
        SetComicData(player.aexy);
        this.onClosed = onClosed;
        this.canEscape = canEscape;
        this.skipIntro = skipIntro;
        pageEnteredAt = DateTime.Now;
        pageViewEvent = new MetricsUtil.EventData.PageViewEvent { bbva = player.__ncd0c0d6971758d000dc61a08().akzv, bbvb = CurrentPageIndex2(), bbvc = 0 };
        if (skipIntro) {
            LoadComic(ComicData2().bbvy());
            isLoaded = true;
            fadeInTime = ScreenFadingInActualNeededLookingTime;
        }
        SetContent(BuildScene(renderOptions));
        Analytics.aaje(ProfileEvent.OpenStory, new MetricsUtil.EventData.StoryOpenEvent { bbty = player.__ncd0c0d6971758d000dc61a08().akzv, bbtz = canEscape }, false);
    }

    public Impeller.Scene Content() {
        return content;
    }

    Impeller.Scene ScreenBase.GetScene() { return Content(); }

    private void SetContent(Impeller.Scene value) {
        content = value;
    }

    public Impeller.Scene LeftPane2() {
        return leftPane;
    }

    private void SetLeftPane(Impeller.Scene value) {
        leftPane = value;
    }

    public Impeller.Scene RightPane2() {
        return rightPane;
    }

    private void SetRightPane(Impeller.Scene value) {
        rightPane = value;
    }

    public Pressurizer.ComicContent.ComicData ComicData2() {
        return comicData;
    }

    private void SetComicData(Pressurizer.ComicContent.ComicData value) {
        comicData = value;
    }

    public Impeller.Vector2 PageMargin2() {
        return pageMargin;
    }

    private void SetPageMargin(Impeller.Vector2 value) {
        pageMargin = value;
    }

    public int CurrentPageIndex2() {
        return currentPageIndex;
    }

    private void SetCurrentPageIndex(int value) {
        currentPageIndex = value;
    }

    public bool HasFallbackPage2() {
        return hasFallbackPage;
    }

    private void SetHasFallbackPage(bool value) {
        hasFallbackPage = value;
    }

    /// <summary>
    /// Valid only after LoadComic has filled pages; the scenes and handlers that call it first
    /// check isLoaded.
    /// </summary>
    private Pressurizer.ComicPage.PageWidget CurrentPage() {
        return pages[CurrentPageIndex2()];
    }

/// <summary>
/// Builds one widget per comic page. An empty comic gets a single blank widget and HasFallbackPage,
/// so pages is never empty. GoToPage with the unchanged index then refreshes isLastPage and fires
/// PageChanged without logging a page leave.
/// </summary>
public void LoadComic(Pressurizer.ComicContent comic) { this.pages = comic.Pages.Select((Pressurizer.ComicPage page) => page.BuildWidget()).ToArray(); if (this.pages.Length == 0) { this.pages = new Pressurizer.ComicPage.PageWidget[]{new Pressurizer.ComicPage.PageWidget()}; this.SetHasFallbackPage(true); } this.releaseComic = comic.Dispose; this.GoToPage(this.CurrentPageIndex2()); }
public void StartCurrentPage() { this.CurrentPage().bbxt(); }
public void PreviousPage() { this.GoToPage(this.CurrentPageIndex2() - 1); }
public void NextPage() { this.GoToPage(this.CurrentPageIndex2() + 1); }
public void FinishCurrentPage() { this.CurrentPage().bbxs(); }
private Impeller.Scene BuildScene(RenderOptions options) {
    // Centres the comic page: the margin is half the leftover space, e.g. a 400-wide screen and a
    // 300-wide page give 50.
    this.SetPageMargin((options.Size.aeiz() - Pressurizer.ComicPage.SizeOfComicPage) / 2f);
    var comicArea = Impeller.Scene.Space(new FloatRect(0f, 0f, ComicPager.ComicPageWidth, (float)options.Size.aeiw)); var narrativeArea = Impeller.Scene.Space(new FloatRect(ComicPager.ComicPageWidth, 0f, options.Size.aeiv - ComicPager.ComicPageWidth, (float)options.Size.aeiw));
    // The skip button is added only in debug builds. The tap area over the narrative area finishes
    // the current page rather than turning it.
    var skipButton = new ActionScene((Impeller.Scene)GameSprites.Scenes.asw.zcm, (Impeller.Scene)GameSprites.Scenes.asw.zcn, this.ExitStory).__n76243c92ca606092c37525bb(); var pageTapArea = new ActionScene(narrativeArea, narrativeArea, this.FinishCurrentPage).__n76243c92ca606092c37525bb();
    // The previous arrow is the forward arrow mirrored horizontally and sits on the left comic
    // strip.
    var flippedBackArrow = GameSprites.Scenes.zcd.Scene.Scale(-1f, 1f, false); var previousButton = new ActionScene(comicArea.AddAt(Anchor.CenterLeft, ComicPager.CloseFadingDurationInMs, flippedBackArrow.WithAlpha(ComicPager.ArrowAlphaMin)), comicArea.AddAt(Anchor.CenterLeft, ComicPager.CloseFadingDurationInMs, flippedBackArrow.WithAlpha(ComicPager.ArrowAlphaMax)), this.PreviousPage).__n76243c92ca606092c37525bb();
    // The close button looks the same as next but ends the story; navigationButton shows it in
    // next's place on the last page.
    var normalArrow = (Impeller.Scene)GameSprites.Scenes.zcd; var nextButton = new ActionScene(narrativeArea.AddAt(Anchor.CenterRight, ComicPager.CloseFadingDurationInMs, normalArrow.WithAlpha(ComicPager.ArrowAlphaMin)), narrativeArea.AddAt(Anchor.CenterRight, ComicPager.CloseFadingDurationInMs, normalArrow.WithAlpha(ComicPager.ArrowAlphaMax)), this.NextPage).__n76243c92ca606092c37525bb(); var closeButton = new ActionScene(narrativeArea.AddAt(Anchor.CenterRight, ComicPager.CloseFadingDurationInMs, normalArrow.WithAlpha(ComicPager.ArrowAlphaMin)), narrativeArea.AddAt(Anchor.CenterRight, ComicPager.CloseFadingDurationInMs, normalArrow.WithAlpha(ComicPager.ArrowAlphaMax)), this.ExitStory).__n76243c92ca606092c37525bb();
    // With skipIntro there is no close control, so the last page shows no forward arrow, though
    // Space can still exit.
    if (this.skipIntro) { closeButton = Impeller.Scene.Empty; }
    // Invisible full-screen action that counts every tap into pageViewEvent.bbvc. It is listed
    // first in the controls group.
    var pageViewCounter = new ActionScene(Impeller.Scene.Space(options.Size.aeiz()), Impeller.Scene.Space(options.Size.aeiz()), () => { this.pageViewEvent.bbvc++; }).__n76243c92ca606092c37525bb();
    var navigationButton = Impeller.Scene.Dynamic(() => !this.isLastPage ? nextButton : closeButton);
    var backdrop = Impeller.Scene.RectangleFilled(options.GetBounds(), Impeller.Color4.bbct());
    // The backdrop's alpha eases from 0 to 1 as fadeInTime goes from 0 to 0.5 s; at 0.25 s the
    // ratio is 0.5 before easing.
    this.SetLeftPane(Impeller.Scene.Dynamic(() => { if (this.skipIntro) { return backdrop; } return backdrop.WithAlpha(MathUtil.adfc(0f, 1f, this.fadeInTime / ComicPager.ScreenFadingInActualNeededLookingTime, Easings.agfy)); }));
    // Order matters: page content draws over the backdrop, the exit-fade overlay covers the
    // content, and the controls come last. Manual controls appear only while player.aexz is not
    // positive. Once the page reports bbxo, taps go to next or close; before that they finish the
    // page.
    this.SetRightPane(Impeller.Scene.Group(new Impeller.Scene[]{Impeller.Scene.EventHandler<UniformScaleTransform>(this.OnTick), Impeller.Scene.EventHandler<Impeller.KeyDownEvent>(this.OnKeyDown), Impeller.Scene.Dynamic(() => { if (!this.isLoaded) { return Impeller.Scene.Empty; } return this.CurrentPage().__n76243c92ca606092c37525bb().Translate(this.PageMargin2()); }), Impeller.Scene.Dynamic(() => backdrop.WithAlpha(MathUtil.adfc(0f, 1f, this.exitTime / ComicPager.ExitDuration, Easings.agfy))), Impeller.Scene.Dynamic(() => Impeller.Scene.Group(new Impeller.Scene[]{pageViewCounter, this.CurrentPageIndex2() > 0 && this.player.aexz <= 0f ? previousButton : Impeller.Scene.Empty, this.isLoaded && this.player.aexz <= 0f ? (this.CurrentPage().bbxo() ? navigationButton : pageTapArea) : Impeller.Scene.Empty, GameConfig.IsDebug ? skipButton.MoveTopLeftTo((float)(options.Size.aeiv - 180), 0f) : Impeller.Scene.Empty}))}));
    return Impeller.Scene.Group(new Impeller.Scene[]{this.LeftPane2(), this.RightPane2()}); }
/// <summary>
/// The index passes through MathUtil.adep with bounds 0 and the last index. Only a real change logs
/// LeaveStoryPage with the time spent on the old page and restarts timing and the tap count.
/// isLastPage and PageChanged are refreshed on every call.
/// </summary>
private void GoToPage(int index) { index = MathUtil.adep(0, this.pages.Length - 1, index); if (index != this.CurrentPageIndex2()) { this.pageViewEvent.bbvd = DateTime.Now - this.pageEnteredAt; Analytics.aaje(ProfileEvent.LeaveStoryPage, this.pageViewEvent, false); this.pageEnteredAt = DateTime.Now; this.pageViewEvent.bbvb = index; this.pageViewEvent.bbvc = 0; } this.SetCurrentPageIndex(index); GameState.Level.akwg().akxv(this.player); this.isLastPage = index == this.pages.Length - 1; this.PageChanged(); }
/// <summary>
/// With skipIntro, the screen closes at once, with no fade and no leave event. Otherwise a second
/// call during the fade returns early, so the leave event and PageExited happen once, and OnTick
/// completes the close.
/// </summary>
public void ExitStory() { if (this.skipIntro) { this.PageExited(); this.releaseComic(); this.onClosed(); return; } if (this.exitTime >= 0f) { return; } this.pageViewEvent.bbvd = DateTime.Now - this.pageEnteredAt; Analytics.aaje(ProfileEvent.LeaveStoryPage, this.pageViewEvent, false); this.PageExited(); this.exitTime = 0f; }
/// <summary>
/// Space repeats the tap logic: it finishes the page while bbxo is false, else it goes to the next
/// page or exits on the last one. Space is ignored while auto-advance (player.aexz &gt; 0) is on.
/// </summary>
private void OnKeyDown(Impeller.KeyDownEvent e) { if (e.Key == Impeller.Key.Escape && this.canEscape) { this.ExitStory(); } if (e.Key == Impeller.Key.Space && this.isLoaded && this.player.aexz <= 0f) { if (this.CurrentPage().bbxo()) { if (this.isLastPage) { this.ExitStory(); } else { this.NextPage(); } } else { this.FinishCurrentPage(); } } }
/// <summary>
/// First, only the fade advances until fadeInTime passes 0.5 s. The first tick past that loads the
/// comic, and the next tick only clears justLoaded. After that, each tick auto-advances once the
/// page's bbxp reaches a positive player.aexz, then adds e.aksi to the page via bbxq. The exit fade
/// runs alongside: with 0.2 s ticks, exitTime goes 0, 0.2, 0.4, 0.6, and the fourth tick releases
/// the comic and calls onClosed.
/// </summary>
private void OnTick(UniformScaleTransform e) { if (this.fadeInTime > ScreenFadingInActualNeededLookingTime) { if (this.isLoaded) { if (!this.justLoaded) { if (this.player.aexz > 0f && this.CurrentPage().bbxp() >= this.player.aexz) { if (this.isLastPage) { this.ExitStory(); } else { this.NextPage(); } } var page = this.CurrentPage(); page.bbxq(page.bbxp() + (float)e.aksi); } else { this.justLoaded = false; } } else { this.LoadComic(this.ComicData2().bbvy()); this.isLoaded = true; this.justLoaded = true; } } else { this.fadeInTime += (float)e.aksi; } if (this.exitTime >= 0f) { if (this.exitTime > ComicPager.ExitDuration) { this.releaseComic(); this.onClosed(); return; } this.exitTime += (float)e.aksi; } }
}
