namespace Impeller {
    public sealed class KeyUpEvent : CullContext {
        public readonly Key Key;

        public KeyUpEvent(Key key) {
            Key = key;
        }

        // A key has no position, so the event is the same in every space.
        public CullContext TransformedToLocalSpace(ref Matrix4 transform) => this;
    }
}
