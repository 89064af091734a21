/*
 * Runs the game in a native OpenGL window. Initialize creates the hidden window, icon, cursor, GL
 * context, window geometry and state machine; RunLoop then polls input, updates the state machine
 * and renders each frame until the state machine stops or a quit event arrives. UpdateViewport and
 * ApplyWindowMode recompute the window size, viewport size and viewport offset whenever the
 * session's window mode differs from the last applied one. Render uses those values to scale the
 * offscreen image, and ToGameCoordinates uses them to map mouse positions back. Initialize must
 * run before RunLoop. A small cull context at the end keeps a fixed scale factor.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Impeller;
using Pressurizer;

internal sealed class GameWindowHost
{
    GameContext context;
    StateMachine stateMachine;
    /// <summary>
    /// Surface for the window itself, rebuilt at the window size each time the window mode is
    /// applied; Render draws onto it.
    /// </summary>
    IndexedEntry screenTarget;
    string title;
    IntPtr window;
    /// <summary>
    /// Set by a Quit event in PollEvents; RunLoop checks it before each frame.
    /// </summary>
    bool quitRequested;
    /// <summary>
    /// Last mouse position in game coordinates, used for motion deltas and as the anchor for wheel
    /// events.
    /// </summary>
    Vector2 mousePosition = Vector2.Zero;
    bool filterEnabled = true;
    TextureCursor cursor;
    WindowMode currentWindowMode = WindowMode.Letterbox;
    /// <summary>
    /// Created only when the offscreen path is enabled, at the game's render size.
    /// </summary>
    OffscreenTarget renderTarget;
    GridPoint windowSize;
    GridPoint viewportSize;
    GridPoint viewportOffset;
    /// <summary>
    /// Empty when not recording; while recording, holds the directory path plus the file name
    /// prefix for captured frames.
    /// </summary>
    ItemQueue<string> recordingPath = Maybe.Empty;
    int recordedFrame;
    int frameCount;

    /// <summary>
    /// Passed as both coordinates to SetWindowPosition wherever a window is centred.
    /// </summary>
    const int WindowPosCentered = 0x2FFF0000;

    public GameWindowHost(string title, GameContext context)
    {
        this.title = title;
        this.context = context;
    }

    public void DestroyWindow()
    {
        DiagnosticInfo.DestroyWindow(window);
        DiagnosticInfo.Quit();
    }

    /// <summary>
    /// Only on Windows, reads the driver-data pointer from the structure the window handle points
    /// to, then returns its Hwnd field. Every other platform gets IntPtr.Zero.
    /// </summary>
    private unsafe IntPtr GetNativeHandle()
    {
        if (PathHelper.IsWindows)
        {
            SdlWindowData* windowData = (SdlWindowData*)(void*)window;
            WindowsDriverData* driverData = (WindowsDriverData*)(void*)(*windowData).DriverData;
            return (*driverData).Hwnd;
        }
        return IntPtr.Zero;
    }

    [DllImport("kernel32.dll", EntryPoint = "GlobalAddAtom", CharSet = CharSet.Unicode)]
    public static extern short GlobalAddAtom(string p0);
    [DllImport("user32.dll", EntryPoint = "SetProp", CharSet = CharSet.Unicode)]
    public static extern int SetProp(IntPtr p0, string p1, IntPtr p2);

    /// <summary>
    /// The order matters. The GL context must exist and its entry points be loaded before any
    /// OpenGL.GetString call. RenderOptions must be set before ApplyWindowMode, which reads its
    /// Size. The window starts hidden at 1x1 and gets its real size and position from
    /// ApplyWindowMode.
    /// </summary>
    public void Initialize()
    {
        Logger.LogElapsed("Creating window.");
        DisplayMode displayMode;
        DiagnosticInfo.GetDesktopDisplayMode(0, out displayMode);
        const WindowFlags flags = WindowFlags.OpenGL | WindowFlags.Hidden;
        window = DiagnosticInfo.CreateWindow(title, 0, 0, 1, 1, flags);
        if (window == IntPtr.Zero)
        {
            throw new Exception("Creating window failed: " + DiagnosticInfo.GetError());
        }

        Logger.LogElapsed("Adding icon.");
        // PrimaryCamera's surface doubles as the window icon a few lines below.
        GameState.PrimaryCamera = new SpriteStrip(GameSprites.MainSheet, 2, 1);
        GameState.SecondaryCamera = new SpriteStrip(GameSprites.SecondarySheet, 6, 1);
        DiagnosticInfo.SetIcon(GameState.PrimaryCamera.Surface);
        DiagnosticInfo.ShowCursor(0);

        Logger.LogElapsed("Adding cursor.");
        // The texture cursor is set up on every platform except macOS.
        if (!PathHelper.IsMacOS)
        {
            Sprite normalCursor = GameSprites.Cursor;
            cursor = TextureCursor.FromTexture(normalCursor.Textures[0]);
            DiagnosticInfo.SetWindowCursor(window, cursor.Handle);
            Logger.LogElapsed("Cursor in place.");
        }

        DiagnosticInfo.GLSetAttribute(GLAttribute.DoubleBuffer, 1);
        Logger.LogElapsed("Creating OpenGL context");

        DiagnosticInfo.GLCreateContext(window);
        OpenGL.LoadEntryPoints(new ProcAddressLoader(DiagnosticInfo.GLGetProcAddress));

        // A swap interval of 0 leaves frame pacing to the Sleep in RunLoop.
        DiagnosticInfo.GLSetSwapInterval(0);
        Logger.LogElapsed("Context creation complete");

        CheckGraphicsDriver();

        Logger.LogElapsed("Detecting OpenGL version");

        // The offscreen path is enabled only when the extension string contains "Intel" and the
        // session also allows it.
        bool supportsRenderTarget = OpenGL.GetString(GLStringName.Extensions).Contains("Intel");
        Logger.UseRenderTarget = supportsRenderTarget && GameState.Session.AllowRenderTarget;

        Logger.LogElapsed("OpenGL version detection complete");

        context.RenderOptions = new RenderOptions(1280, 768);

        ApplyWindowMode();
        Logger.LogElapsed("Window effect set (at first)");

        stateMachine = new StateMachine(context);
        Logger.AppContext.Start();
        Logger.LogElapsed("Game created");

        if (Logger.UseRenderTarget)
        {
            // Size matches the game's render size, so the state machine always draws at 1280x768
            // and Render scales the result to the viewport.
            renderTarget = new OffscreenTarget(context.RenderOptions.Size);
        }

        if (PathHelper.IsWindows)
        {
            string uniqueMutexId = "55d8a32d-3452-4d8d-a80c-3fa01c63444c";
            // SetProp runs only when GlobalAddAtom returns a non-zero atom; it attaches the given
            // value to the native window under that string name.
            if (GlobalAddAtom(uniqueMutexId) != 0)
            {
                SetProp(GetNativeHandle(), uniqueMutexId, new IntPtr(0x1010019));
            }
        }
    }

    const float TargetFps = 60f;

    static readonly Version MinimumGLVersion = new Version(2, 0);
    static readonly System.Text.RegularExpressions.Regex VersionPattern = new System.Text.RegularExpressions.Regex(@"(?:(?:^|\s)v(?:ersion)?\s*)?(?:version\s*)?(\d+(\.\d+)*)");

    /// <summary>
    /// Each pass polls input, updates with the elapsed seconds, renders, and then sleeps off the
    /// rest of the frame budget. With TargetFps 60 the budget is floor(1000/60) = 16 ms, so an
    /// update and render taking 5 ms is followed by an 11 ms sleep. When a frame overruns the
    /// budget, the Max clamps the sleep to 0.
    /// </summary>
    public void RunLoop()
    {
        int frameMilliseconds = (int)Math.Floor(1000f / TargetFps);
        uint now = DiagnosticInfo.GetTicks();
        uint previous = now;
        while (stateMachine.IsRunning() && !quitRequested)
        {
            previous = now;
            now = DiagnosticInfo.GetTicks();
            double elapsed = ((double)now - (double)previous) / 1000.0;
            if (recordingPath.HasValue())
            {
                // While recording, every frame advances by a fixed 1/60 second regardless of real
                // time, so captured frames step evenly.
                elapsed = 0.01667;
            }

            // Window mode changes made elsewhere through the session are picked up here on the
            // next frame.
            if (GameState.Session.WindowMode != currentWindowMode)
            {
                ApplyWindowMode();
            }

            GameState.Timers.Tick();
            GameState.Stats.AddFrame(elapsed);
            PollEvents();

            stateMachine.Update(elapsed);
            Render();

            if (recordingPath.HasValue())
            {
                // Frames are numbered from 0, so files come out as "Frame 0.png", "Frame 1.png"
                // and so on. The render target is read back directly, so this only works when the
                // offscreen path is enabled.
                string fileName = recordingPath.GetValue() + recordedFrame.ToString("0") + ".png";
                PngCodec.SaveToFile(MipLevel.FromTarget(renderTarget), fileName);
                recordedFrame++;
            }

            // Sleeping is skipped while recording, so capture runs as fast as the frame saves
            // allow.
            if (!recordingPath.HasValue())
            {
                uint spent = DiagnosticInfo.GetTicks() - now;
                int sleep = Math.Max(0, frameMilliseconds - (int)spent);
                Thread.Sleep(sleep);
            }
        }
    }

    /// <summary>
    /// Computes windowSize, viewportSize and viewportOffset. In FullScreen mode, and whenever the
    /// offscreen path is off, all three follow the game size. Otherwise the window takes the
    /// desktop size. Letterbox then fits the game's aspect ratio inside it, and every other mode
    /// stretches the viewport over the whole window.
    /// </summary>
    void UpdateViewport()
    {
        GameState.SetCurrentCell(context.RenderOptions.Size);
        DisplayMode displayMode;
        DiagnosticInfo.GetDesktopDisplayMode(0, out displayMode);
        if (GameState.Session.WindowMode == WindowMode.FullScreen)
        {
            windowSize = context.RenderOptions.Size;
            viewportSize = context.RenderOptions.Size;
            viewportOffset = GridPoint.Zero;
        }
        else
        {
            if (!Logger.UseRenderTarget)
            {
                windowSize = context.RenderOptions.Size;
                viewportSize = context.RenderOptions.Size;
                viewportOffset = GridPoint.Zero;
                return;
            }

            windowSize = new GridPoint(displayMode.Width, displayMode.Height);
            if (GameState.Session.WindowMode == WindowMode.Letterbox)
            {
                float windowAspect = (float)windowSize.X / (float)windowSize.Y;
                float gameAspect = (float)context.RenderOptions.Size.X / (float)context.RenderOptions.Size.Y;
                // With a 1920x1080 desktop and a 1280x768 game, windowAspect 1.78 exceeds
                // gameAspect 1.67. The viewport becomes (int)(1080*1.667) = 1800 by 1080, with
                // side bars of (1920-1800)/2 = 60 pixels.
                if (windowAspect > gameAspect)
                {
                    viewportSize = new GridPoint((int)(windowSize.Y * gameAspect), windowSize.Y);
                    viewportOffset = new GridPoint((windowSize.X - viewportSize.X) / 2, 0);
                }
                else
                {
                    // A desktop narrower than the game's aspect ratio fills the width instead and
                    // centres the image vertically.
                    viewportSize = new GridPoint(windowSize.X, (int)(windowSize.X / gameAspect));
                    viewportOffset = new GridPoint(0, (windowSize.Y - viewportSize.Y) / 2);
                }
            }
            else
            {
                viewportSize = windowSize;
                viewportOffset = GridPoint.Zero;
            }
        }
    }

    /// <summary>
    /// UpdateViewport must run first, because the screen target and window configuration both use
    /// the windowSize it sets. Recording currentWindowMode afterwards stops RunLoop from reapplying
    /// the same mode every frame. Any mode other than Window is passed as fullscreen.
    /// </summary>
    void ApplyWindowMode()
    {
        UpdateViewport();
        screenTarget = new IndexedEntry(0, windowSize);
        ConfigureWindow(window, windowSize, GameState.Session.WindowMode != WindowMode.Window);
        currentWindowMode = GameState.Session.WindowMode;
    }

    static void ConfigureWindow(IntPtr handle, GridPoint size, bool fullscreen)
    {
        if (PathHelper.IsWindows)
        {
            // On Windows, real exclusive fullscreen is used only without the offscreen path. With
            // it, fullscreen becomes a borderless window.
            if (fullscreen && !Logger.UseRenderTarget)
            {
                DiagnosticInfo.SetWindowFullscreen(handle, WindowFlags.Fullscreen);
                return;
            }

            GridPoint position = new GridPoint(WindowPosCentered, WindowPosCentered);
            if (fullscreen)
            {
                // The borderless fullscreen window is made one pixel taller than the desktop and
                // placed one pixel above the top edge.
                size.Y++;
                position = new GridPoint(0, -1);
            }

            DiagnosticInfo.SetWindowFullscreen(handle, WindowFlags.None);
            DiagnosticInfo.SetWindowBordered(handle, fullscreen ? SdlBool.False : SdlBool.True);
            DiagnosticInfo.SetWindowSize(handle, size.X, size.Y);
            DiagnosticInfo.SetWindowPosition(handle, position.X, position.Y);
        }
        else
        {
            // On other platforms, fullscreen with the offscreen path uses desktop fullscreen.
            // Every other case, including fullscreen without the offscreen path, ends up as a
            // bordered, centred window at the given size.
            if (fullscreen && Logger.UseRenderTarget)
            {
                DiagnosticInfo.SetWindowFullscreen(handle, WindowFlags.FullscreenDesktop);
                return;
            }

            DiagnosticInfo.SetWindowFullscreen(handle, WindowFlags.None);
            DiagnosticInfo.SetWindowBordered(handle, SdlBool.True);
            DiagnosticInfo.SetWindowSize(handle, size.X, size.Y);
            DiagnosticInfo.SetWindowPosition(handle, WindowPosCentered, WindowPosCentered);
        }
    }

    /// <summary>
    /// Drains every pending event, translates each one into a state machine event, and keeps the
    /// modifier flags in GameState current.
    /// </summary>
    void PollEvents()
    {
        DiagnosticInfo.Event ev;
        Vector2 position = new Vector2();
        Key key = Key.Unknown;
        while (DiagnosticInfo.PollEvent(out ev) > 0)
        {
            switch (ev.Type)
            {
                case DiagnosticInfo.EventType.Quit:
                    quitRequested = true;
                    break;
                case DiagnosticInfo.EventType.KeyDown:
                {
                    key = ev.Key.Keysym.Scancode.ToKey();
                    // Only the first press of a key sends a KeyDownEvent. The KeyTransform below
                    // is sent for auto-repeats as well.
                    if (ev.Key.Repeat == 0U)
                    {
                        stateMachine.HandleEvent(new KeyDownEvent(key));
                        // While replaying, Ctrl+Alt+W marks level 3 as not completed, restarts it
                        // and switches to the menu screen. It depends on the Ctrl and Alt flags
                        // set by earlier key-down events.
                        if (GameState.IsReplaying && GameState.IsControlHeld && GameState.IsAltHeld && key == Key.W)
                        {
                            GameState.Level.SetCompleted(3, false);
                            GameState.Level.Restart(3);
                            stateMachine.Screens().SwitchTo(new MenuScreen(Maybe.Empty), Maybe.Empty);
                        }
                    }
                    stateMachine.HandleEvent(new KeyTransform(key));
                    switch (key)
                    {
                        case Key.ControlLeft:
                        case Key.ControlRight:
                            GameState.IsControlHeld = true;
                            break;
                        case Key.AltLeft:
                        case Key.AltRight:
                            GameState.IsAltHeld = true;
                            break;
                        case Key.F10:
                            GameState.IsF10Held = true;
                            break;
                    }
                    // The F8 and F5 shortcuts exist only in debug builds. F8 toggles the filter
                    // that Render applies outside Window mode.
                    if (Logger.IsDebugBuild && key == Key.F8)
                    {
                        filterEnabled = !filterEnabled;
                    }
                    if (Logger.IsDebugBuild && key == Key.F5)
                    {
                        if (recordingPath.HasValue())
                        {
                            recordingPath = Maybe.Empty;
                        }
                        else
                        {
                            // F5 starts recording into a new timestamped folder under the desktop.
                            // The stored value then becomes that folder plus the "Frame " prefix,
                            // and numbering restarts at 0.
                            recordingPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Superstepper screenshots", DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss"));
                            System.IO.Directory.CreateDirectory(recordingPath.GetValue());
                            recordingPath = System.IO.Path.Combine(recordingPath.GetValue(), "Frame ");
                            recordedFrame = 0;
                        }
                    }
                    break;
                }
                case DiagnosticInfo.EventType.KeyUp:
                {
                    key = ev.Key.Keysym.Scancode.ToKey();
                    stateMachine.HandleEvent(new KeyUpEvent(key));
                    switch (key)
                    {
                        case Key.ControlLeft:
                        case Key.ControlRight:
                            GameState.IsControlHeld = false;
                            break;
                        case Key.AltLeft:
                        case Key.AltRight:
                            GameState.IsAltHeld = false;
                            break;
                        case Key.F10:
                            GameState.IsF10Held = false;
                            break;
                    }
                    break;
                }
                case DiagnosticInfo.EventType.TextInput:
                    stateMachine.HandleEvent(new CharMarker(DiagnosticInfo.DecodeText(ev.Text)));
                    break;
                case DiagnosticInfo.EventType.MouseMotion:
                    position = ToGameCoordinates(new GridPoint(ev.Motion.X, ev.Motion.Y));
                    // The delta is measured against the previous motion position, both in game
                    // coordinates.
                    stateMachine.HandleEvent(new MouseMotionEvent(position, position - mousePosition));
                    mousePosition = position;
                    break;
                case DiagnosticInfo.EventType.MouseButtonDown:
                    position = ToGameCoordinates(new GridPoint(ev.MouseButton.X, ev.MouseButton.Y));
                    stateMachine.HandleEvent(new MouseDownEvent(DiagnosticInfo.ToMouseButton(ev.MouseButton.Button), position));
                    break;
                case DiagnosticInfo.EventType.MouseButtonUp:
                    position = ToGameCoordinates(new GridPoint(ev.MouseButton.X, ev.MouseButton.Y));
                    stateMachine.HandleEvent(new MouseUpEvent(DiagnosticInfo.ToMouseButton(ev.MouseButton.Button), position));
                    break;
                case DiagnosticInfo.EventType.MouseWheel:
                    // Wheel events carry no position of their own, so the last known mouse
                    // position is used, and the wheel's Y value is multiplied by
                    // GameConfig.MaxScale.
                    stateMachine.HandleEvent(new ScrollWheelEvent(GameConfig.MaxScale * ev.Wheel.Y, mousePosition));
                    break;
                case DiagnosticInfo.EventType.TextEditing:
                    break;
            }
        }
    }

    /// <summary>
    /// On the offscreen path, the state machine draws at game size into the render target. That
    /// image is then composited over a black window-sized rectangle, scaled into the viewport, and
    /// drawn to the window with the blit shader. Otherwise the state machine draws straight to the
    /// window.
    /// </summary>
    void Render()
    {
        if (Logger.UseRenderTarget)
        {
            stateMachine.Draw(renderTarget.GetTarget());
            if (Logger.Graphics.WasHidden())
            {
                Logger.LogElapsed("Window is hidden");
            }
            // The negative Y scale flips the offscreen image vertically, and adding viewportSize.Y
            // moves it back into view. With the 1920x1080 letterbox case below, the scale is
            // (1800/1280, -1080/768) and the shift is (60, 1080).
            Scene scaled = renderTarget.AsScene().Scale((float)viewportSize.X / (float)context.RenderOptions.Size.X, (float)(-viewportSize.Y) / (float)context.RenderOptions.Size.Y, false).Translate(MathUtil.ToVector2(viewportOffset) + new Vector2(0f, (float)viewportSize.Y));
            // The filter applies only outside Window mode and when not toggled off with F8. Its
            // strength is then 0.1, otherwise 0.
            bool filtered = filterEnabled && currentWindowMode != WindowMode.Window;
            float strength = filtered ? 0.1f : 0f;
            Scene composed = Scene.RectangleFilled(MathUtil.ToVector2(windowSize), Color4.Black()).AddAtCenter(scaled).WithBlending(false).WithSliceEffect(SliceEffects.TargetSize, new Vector2Option(MathUtil.ToVector2(viewportSize))).WithSliceEffect(SliceEffects.FilterStrength, new FloatOption(strength));
            composed.DrawTo(screenTarget, Color4.Black(), Logger.Graphics.BlitShader());
        }
        else
        {
            stateMachine.Draw(screenTarget);
        }
        frameCount++;
        // Because the window was created hidden, it becomes visible on the second rendered frame,
        // just before that frame's swap.
        if (frameCount == 2)
        {
            DiagnosticInfo.ShowWindow(window);
        }
        System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();

        // Only the buffer swap is timed, and the time goes to the profiler's swap timer.
        DiagnosticInfo.GLSwapWindow(window);
        stopwatch.Stop();
        Logger.Profiler.SwapTimer.Record(stopwatch.Elapsed);
    }

    /// <summary>
    /// Undoes the viewport mapping and clamps the result between 0 and the game size. In the
    /// 1920x1080 letterbox case, window point (960, 540) maps to ((960-60)*1280/1800, 540*768/1080)
    /// = (640, 384). Clicks on the bars clamp to the game's edge.
    /// </summary>
    private Vector2 ToGameCoordinates(GridPoint point)
    {
        return new Vector2(
            MathUtil.Clamp(0f, context.RenderOptions.Size.X, (point.X - viewportOffset.X) * ((float)context.RenderOptions.Size.X / (float)viewportSize.X)),
            MathUtil.Clamp(0f, context.RenderOptions.Size.Y, (point.Y - viewportOffset.Y) * ((float)context.RenderOptions.Size.Y / (float)viewportSize.Y)));
    }

    /// <summary>
    /// Logs the driver strings and the sorted extension list, then throws if the version string
    /// can't be parsed or is below MinimumGLVersion.
    /// </summary>
    static void CheckGraphicsDriver()
    {
        string version = OpenGL.GetString(GLStringName.Version);
        Logger.AppendFormatted("GPU vendor: {0}", new object[] { version });
        Logger.AppendFormatted("GPU renderer: {0}", new object[] { OpenGL.GetString(GLStringName.ShadingLanguageVersion) });
        Logger.AppendFormatted("GPU driver version: {0}", new object[] { OpenGL.GetString(GLStringName.Vendor) });
        Logger.AppendFormatted("OpenGL shader language version: {0}", new object[] { OpenGL.GetString(GLStringName.Renderer) });
        string extensions = OpenGL.GetString(GLStringName.Extensions);
        Logger.AppendFormatted("OpenGL extensions: {0}", new object[]
        {
            string.Join(", ", extensions.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(extension => extension))
        });

        System.Text.RegularExpressions.Match match;

        // The pattern takes the first dotted number, optionally preceded by "v" or "version". For
        // "3.3.0 NVIDIA 460.89" it captures "3.3.0".
        if (!(match = VersionPattern.Match(version)).Success)
        {
            throw new Exception(
                string.Format(
                    "We couldn't determine the version of your graphics driver. You appear to be running {0}. Try updating it from your vendor's website.",
                    version));
        }

        version = match.Groups[1].Value;

        Version parsed = new Version();
        try
        {
            // System.Version needs at least major.minor, so a bare number such as "4" throws here.
            // The catch reports it with the same message as a failed match.
            parsed = new Version(version);
        }
        catch (Exception ex)
        {
            throw new Exception(
                string.Format(
                    "We couldn't determine the version of your graphics driver. You appear to be running {0}. Try updating it from your vendor's website.",
                    version),
                ex);
        }

        // Accepts any major version above 2, or major 2 with any minor version. So 3.3 and 2.0
        // pass, while 1.5 throws.
        bool supported = parsed.Major > MinimumGLVersion.Major || (parsed.Major == MinimumGLVersion.Major && parsed.Minor >= MinimumGLVersion.Minor);
        if (!supported)
        {
            throw new Exception(
                string.Format(
                    "This game requires at least {0}, and you only have {1}, so the game won't run properly. Please update your graphics drivers; you'll need a version of at least {0} (although newer is better).",
                    MinimumGLVersion, version));
        }
    }
}

public sealed partial class UniformScaleTransform : CullContext
{
    /// <summary>
    /// The factor given at construction, never changed afterwards.
    /// </summary>
    public readonly double Scale;

    public UniformScaleTransform(double scale)
    {
        Scale = scale;
    }

    /// <summary>
    /// Returns this same instance and ignores the matrix, so the scale stays the same however the
    /// transform changes.
    /// </summary>
    public CullContext TransformedToLocalSpace(ref Matrix4 transform)
    {
        return this;
    }
}
