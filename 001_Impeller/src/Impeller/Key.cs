namespace Impeller {
    public enum Key {
        Unknown = 0,
        ControlLeft,
        ControlRight,
        AltLeft,
        AltRight,
        F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        Up,
        Down,
        Left,
        Right,
        Enter,
        Escape,
        Space,
        BackSpace,
        Delete,
        Home,
        End,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        // MatchScreen reads the hand hotkeys as the key's value minus 110, so Number1 is 110.
        Number0 = 109,
        Number1, Number2, Number3, Number4, Number5, Number6, Number7, Number8, Number9
    }
}
