/*
 * Converts a device scancode into the engine's Key. Letters, digits 1 to 9 and F1 to F12 are
 * mapped by their offset within each range, a fixed set of other keys by a switch, and everything
 * else becomes Key.Unknown.
 */
using Scancode = DiagnosticInfo.Scancode;

namespace Impeller {
    /// <summary>
    /// Maps the device's key positions to the engine's keys. Keys the engine has no name for are Unknown.
    /// </summary>
    public static class ScancodeExtensions {
        public static Key ToKey(this Scancode code) {
            // Range mapping depends on both enums keeping these keys contiguous and in the same
            // order. For example, Scancode.D minus Scancode.A is 3, giving Key.A + 3.
            if (code >= Scancode.A && code <= Scancode.Z)
                return Key.A + (code - Scancode.A);
            if (code >= Scancode.Num1 && code <= Scancode.Num9)
                return Key.Number1 + (code - Scancode.Num1);
            if (code >= Scancode.F1 && code <= Scancode.F12)
                return Key.F1 + (code - Scancode.F1);
            switch (code) {
                // Num0 is matched here because the digit range above starts at Num1.
                case Scancode.Num0: return Key.Number0;
                case Scancode.Return: return Key.Enter;
                case Scancode.Escape: return Key.Escape;
                case Scancode.Backspace: return Key.BackSpace;
                case Scancode.Space: return Key.Space;
                case Scancode.Home: return Key.Home;
                case Scancode.Delete: return Key.Delete;
                case Scancode.End: return Key.End;
                case Scancode.Right: return Key.Right;
                case Scancode.Left: return Key.Left;
                case Scancode.Down: return Key.Down;
                case Scancode.Up: return Key.Up;
                case Scancode.LCtrl: return Key.ControlLeft;
                case Scancode.RCtrl: return Key.ControlRight;
                case Scancode.LAlt: return Key.AltLeft;
                case Scancode.RAlt: return Key.AltRight;
                // Any scancode not matched above yields Key.Unknown rather than throwing.
                default: return Key.Unknown;
            }
        }
    }
}
