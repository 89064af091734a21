using System;
using System.Collections.Generic;

namespace Impeller
{
    /// <summary>
    /// One walk of the scene tree for drawing. Scenes push state changes around their children and
    /// send quads; the device draws them.
    /// </summary>
    public sealed class RenderPass
    {
        readonly Stack<RenderState> states = new Stack<RenderState>();
        Texture texture;
        readonly Dictionary<baa, ICommand> parameters = new Dictionary<baa, ICommand>();

        public RenderPass(RenderState root)
        {
            states.Push(root);
        }

        public RenderState State => states.Peek();
        public int QuadCount { get; private set; }

        /// <summary>Copies the current state, lets setup change the copy and makes it current.</summary>
        public void Push(Action<RenderState> setup)
        {
            RenderState next = states.Peek().Copy();
            setup(next);
            states.Push(next);
        }

        public void Pop()
        {
            states.Pop();
        }

        public void PushHandler(Action<RenderState> handler) { Push(handler); }
        public void PopHandler() { Pop(); }

        /// <summary>Makes texture current and returns the one it replaced, for RestoreTexture.</summary>
        public Texture BindTexture(Texture next)
        {
            Texture previous = texture;
            texture = next;
            return previous;
        }

        public void RestoreTexture(Texture previous)
        {
            texture = previous;
        }

        public Texture PushTexture(Texture next) { return BindTexture(next); }
        public void Pop(Texture previous) { RestoreTexture(previous); }

        /// <summary>The value the subtree being drawn has for a shader parameter, if any.</summary>
        public ItemQueue<ICommand> GetParameter(baa key)
        {
            return MathUtil.Lookup(parameters, key);
        }

        /// <summary>Sets a shader parameter and returns the value it replaced, for RestoreParameter.</summary>
        public ItemQueue<ICommand> SetParameter(baa key, ICommand value)
        {
            ItemQueue<ICommand> previous = GetParameter(key);
            parameters[key] = value;
            return previous;
        }

        public void RestoreParameter(baa key, ICommand value, ItemQueue<ICommand> previous)
        {
            if (previous.HasValue())
                parameters[key] = previous.Value();
            else
                parameters.Remove(key);
        }

        public ItemQueue<ICommand> aegw(baa key) { return GetParameter(key); }
        public ItemQueue<ICommand> aegx(baa key, ICommand value) { return SetParameter(key, value); }
        public void aegy(baa key, ICommand value, ItemQueue<ICommand> previous) { RestoreParameter(key, value, previous); }

        /// <summary>
        /// One textured quad; each Rect pairs a corner position (Location) with its texture
        /// coordinate (Extent).
        /// </summary>
        public void DrawQuad(Rect a, Rect b, Rect c, Rect d)
        {
            QuadCount++;
        }

        public void PushQuad(Rect a, Rect b, Rect c, Rect d) { DrawQuad(a, b, c, d); }
    }
}
