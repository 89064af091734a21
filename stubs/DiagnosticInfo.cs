// Stands in for SDL: the window, input, timer and message box. Headless: there is no window and
// nothing is shown. Input comes from standard input, read on a background thread, one event a line:
//   key NAME | keyup NAME   (NAME is an Impeller.Key name such as Escape, Enter, Number1, W)
//   text ABC                (one TextInput event per character)
//   move X Y | down X Y | up X Y | click X Y   (window pixels; click is down then up)
//   wheel N | wait SECONDS (delays the events after it) | quit
// At the end of input a Quit event is posted. ShowMessageBox prints to standard error.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Impeller;

public static partial class DiagnosticInfo
{
    public enum EventType { Quit, KeyDown, KeyUp, TextEditing, TextInput, MouseMotion, MouseButtonDown, MouseButtonUp, MouseWheel }

    // SDL's scancode numbers for the keys the stand-in knows.
    public enum Scancode
    {
        Unknown = 0,
        A = 4, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Num1 = 30, Num2, Num3, Num4, Num5, Num6, Num7, Num8, Num9, Num0,
        Return = 40, Escape, Backspace, Tab, Space,
        F1 = 58, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        Home = 74, Delete = 76, End = 77, Right = 79, Left, Down, Up,
        LCtrl = 224, LShift, LAlt, RCtrl = 228, RShift, RAlt
    }

    public struct Keysym { public Scancode Scancode; }
    public struct KeyboardData { public Keysym Keysym; public uint Repeat; }
    public struct ButtonData { public byte Button; public int X, Y; }
    public struct MotionData { public int X, Y; }
    public struct WheelData { public int X, Y; }

    public struct Event
    {
        public EventType Type;
        public KeyboardData Key;
        public ButtonData MouseButton;
        public MotionData Motion;
        public WheelData Wheel;
        public string Text;
    }

    const byte ButtonLeft = 1, ButtonMiddle = 2, ButtonRight = 3;

    static readonly Stopwatch clock = Stopwatch.StartNew();
    static readonly Queue<KeyValuePair<uint, Event>> pending = new Queue<KeyValuePair<uint, Event>>();
    static Thread reader;

    public static IntPtr CreateWindow(string title, int x, int y, int width, int height, WindowFlags flags)
    {
        // Input belongs to the window, so reading starts once there is one.
        lock (pending)
        {
            if (reader == null)
            {
                reader = new Thread(ReadInput) { IsBackground = true, Name = "stdin input" };
                reader.Start();
            }
        }
        return new IntPtr(1);
    }

    public static void DestroyWindow(IntPtr window) { }
    public static void Quit() { }

    public static int GetDesktopDisplayMode(int displayIndex, out DisplayMode mode)
    {
        mode = new DisplayMode { Width = 1920, Height = 1080 };
        return 0;
    }

    // Nothing in the stand-in fails, so there is never an error text.
    public static string GetError() { return string.Empty; }
    public static string Summary() => GetError();
    public static string aiax() => GetError();

    public static void SetIcon(IntPtr surface) { }
    public static int ShowCursor(int toggle) { return toggle; }
    public static void SetWindowCursor(IntPtr window, IntPtr cursor) { }
    // Selects the active cursor.
    public static void Mark(IntPtr cursor) { }
    public static void Submit(object trace) { }

    public static int GLSetAttribute(GLAttribute attribute, int value) { return 0; }
    public static IntPtr GLCreateContext(IntPtr window) { return new IntPtr(1); }
    public static IntPtr GLGetProcAddress(string name) { return IntPtr.Zero; }
    public static int GLSetSwapInterval(int interval) { return 0; }
    public static void GLSwapWindow(IntPtr window) { }

    public static int SetWindowFullscreen(IntPtr window, WindowFlags flags) { return 0; }
    public static void SetWindowSize(IntPtr window, int width, int height) { }
    public static void SetWindowPosition(IntPtr window, int x, int y) { }
    public static void SetWindowBordered(IntPtr window, SdlBool bordered) { }
    public static void ShowWindow(IntPtr window) { }

    public static uint GetTicks() { return (uint)clock.ElapsedMilliseconds; }

    public static int ShowMessageBox(MessageFlags flags, string title, string message, IntPtr window)
    {
        Console.Error.WriteLine(title + ": " + message);
        return 0;
    }

    public static char DecodeText(string text) { return text[0]; }

    public static Impeller.MouseButton ToMouseButton(byte button)
    {
        switch (button)
        {
            case ButtonMiddle: return Impeller.MouseButton.Middle;
            case ButtonRight: return Impeller.MouseButton.Right;
            default: return Impeller.MouseButton.Left;
        }
    }

    /// <summary>
    /// Hands out the oldest queued event once its time has come; returns 0 when there is none.
    /// </summary>
    public static int PollEvent(out Event ev)
    {
        lock (pending)
        {
            if (pending.Count > 0 && pending.Peek().Key <= GetTicks())
            {
                ev = pending.Dequeue().Value;
                return 1;
            }
        }
        ev = default(Event);
        return 0;
    }

    static void Post(uint due, Event ev)
    {
        lock (pending)
        {
            pending.Enqueue(new KeyValuePair<uint, Event>(due, ev));
        }
    }

    static void ReadInput()
    {
        uint due = 0;
        int pointerX = 0, pointerY = 0;
        string line;
        while ((line = Console.In.ReadLine()) != null)
        {
            string[] parts = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0].StartsWith("#"))
            {
                continue;
            }
            try
            {
                switch (parts[0])
                {
                    case "key":
                    case "keyup":
                        Post(due, new Event
                        {
                            Type = parts[0] == "key" ? EventType.KeyDown : EventType.KeyUp,
                            Key = new KeyboardData { Keysym = new Keysym { Scancode = ParseKey(parts[1]) } }
                        });
                        break;
                    case "text":
                        foreach (char c in line.Trim().Substring(4).TrimStart())
                        {
                            Post(due, new Event { Type = EventType.TextInput, Text = c.ToString() });
                        }
                        break;
                    case "move":
                    case "down":
                    case "up":
                    case "click":
                        int x = int.Parse(parts[1], CultureInfo.InvariantCulture);
                        int y = int.Parse(parts[2], CultureInfo.InvariantCulture);
                        // As with a real mouse, the pointer gets to a new spot before a button
                        // changes there.
                        if (parts[0] == "move" || x != pointerX || y != pointerY)
                        {
                            Post(due, new Event { Type = EventType.MouseMotion, Motion = new MotionData { X = x, Y = y } });
                            pointerX = x;
                            pointerY = y;
                        }
                        ButtonData button = new ButtonData { Button = ButtonLeft, X = x, Y = y };
                        if (parts[0] == "down" || parts[0] == "click")
                        {
                            Post(due, new Event { Type = EventType.MouseButtonDown, MouseButton = button });
                        }
                        if (parts[0] == "up" || parts[0] == "click")
                        {
                            Post(due, new Event { Type = EventType.MouseButtonUp, MouseButton = button });
                        }
                        break;
                    case "wheel":
                        Post(due, new Event { Type = EventType.MouseWheel, Wheel = new WheelData { Y = int.Parse(parts[1], CultureInfo.InvariantCulture) } });
                        break;
                    case "wait":
                        double seconds = double.Parse(parts[1], CultureInfo.InvariantCulture);
                        due = Math.Max(due, GetTicks()) + (uint)Math.Round(seconds * 1000.0);
                        break;
                    case "quit":
                        Post(due, new Event { Type = EventType.Quit });
                        break;
                    default:
                        throw new FormatException("unknown event");
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException || ex is OverflowException)
            {
                Console.Error.WriteLine("input: skipped '" + line + "': " + ex.Message);
            }
        }
        Post(due, new Event { Type = EventType.Quit });
    }

    /// <summary>
    /// Finds the scancode the engine maps to the named key. A scancode name is accepted as well.
    /// </summary>
    static Scancode ParseKey(string name)
    {
        Key key;
        // Names only: Enum.TryParse would also take a bare number as a value.
        if (!char.IsLetter(name[0]))
        {
            throw new FormatException("unknown key " + name);
        }
        if (Enum.TryParse(name, true, out key) && key != Key.Unknown)
        {
            foreach (Scancode code in Enum.GetValues(typeof(Scancode)))
            {
                if (code.ToKey() == key)
                {
                    return code;
                }
            }
        }
        Scancode named;
        if (Enum.TryParse(name, true, out named))
        {
            return named;
        }
        throw new FormatException("unknown key " + name);
    }
}
