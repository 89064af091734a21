using System.Collections.Generic;
using System.Linq;
using Impeller;

// 
// Scene subclass - Concatenates several scenes
// 
sealed class CompositeScene : Scene
{
    readonly Scene[] m_scenes;
    readonly BoundingBox m_box;
    readonly bool m_dynamic;

    /// <summary>
    /// The array is kept as given. Bounds and the hitmask flag are computed once here, so the
    /// caller must not replace elements afterwards.
    /// </summary>
    internal CompositeScene(Scene[] scenes)
    {
        m_scenes = scenes;
        foreach (var scene in scenes)
        {
            m_box = BoundingBox.Join(m_box, scene.Bounds3);
        }
        m_dynamic = scenes.Any(scene => scene.ContainsHitmask());
    }

    public override BoundingBox Bounds3
    {
        get { return m_box; }
    }

    internal override bool ContainsHitmask()
    {
        return m_dynamic;
    }

    /// <summary>
    /// Children draw in array order.
    /// </summary>
    internal override void Render(RenderPass pass)
    {
        foreach (var scene in m_scenes)
        {
            scene.Render(pass);
        }
    }

    /// <summary>
    /// The first child that reports a pushpin wins, so earlier scenes take precedence.
    /// </summary>
    public override ItemQueue<Vector2> FindPushpin(PickQuery query)
    {
        foreach (var scene in m_scenes)
        {
            var pos = scene.FindPushpin(query);
            if (pos.HasValue())
                return pos;
        }
        return Maybe.Empty;
    }

    /// <summary>
    /// The same matrix is passed by reference to every child in turn, so a change made by one child
    /// is seen by the next.
    /// </summary>
    internal override void Transform(ref Matrix4 transform, CullContext context)
    {
        foreach (var scene in m_scenes)
        {
            scene.Transform(ref transform, context);
        }
    }

    internal override void CollectEntries(List<IUpdatable> output)
    {
        foreach (var scene in m_scenes)
        {
            scene.CollectEntries(output);
        }
    }

#if MODEL_PICKING
    internal override void Visit(ModelContext context)
    {
        foreach (var scene in m_scenes)
        {
            scene.Visit(context);
        }
    }
#endif

    public override bool TestHitmask(Vector2 pt)
    {
        // The point is rejected against the combined bounds before any child is tested.
        if (!Bounds.Contains(pt))
            return false;

        foreach (var scene in m_scenes)
        {
            if (scene.TestHitmask(pt))
                return true;
        }

        return false;
    }
}
