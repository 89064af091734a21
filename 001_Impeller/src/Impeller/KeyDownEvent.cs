namespace Impeller {
    public sealed class KeyDownEvent : CullContext {
        public readonly Key Key;

        public KeyDownEvent(Key key) {
            Key = key;
        }

        // A key has no position, so the event is the same in every space.
        public CullContext TransformedToLocalSpace(ref Matrix4 transform) => this;
    }
}
