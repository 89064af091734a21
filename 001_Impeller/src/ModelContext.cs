/*
 * Walks a model while tracking a stack of rays and a stack of entered nodes, and works in one of
 * two modes. With a target it records the ray in effect when that node is first entered. Without
 * one, each Probe tests polygons against the current ray and records hits together with the path
 * of nodes. Push and Pop, and Enter and Leave, must be paired by the caller; the constructor's ray
 * stays at the bottom of the stack.
 */
using System.Collections.Generic;
using Impeller;

internal sealed class ModelContext
{
    private readonly object _target;
    private ItemQueue<Ray3> _found;
    private readonly List<PickHit> _hits = new List<PickHit>();
    private readonly Stack<Ray3> _rays = new Stack<Ray3>();
    private readonly Stack<object> _path = new Stack<object>();

    public ModelContext(Ray3 ray, object target = null)
    {
        _rays.Push(ray);
        _target = target;
    }

    public Ray3 Current()
    {
        return _rays.Peek();
    }

    public void Push(Ray3 ray)
    {
        // Pushed rays are normalized, but the constructor's ray is stored as given.
        _rays.Push(ray.Normalized());
    }

    public void Pop()
    {
        _rays.Pop();
    }

    public void Enter(object node)
    {
        _path.Push(node);
        // Compares references, since both sides are typed as object; only the first entry is
        // recorded.
        if (_target != null && node == _target && !_found.HasValue())
        {
            _found = (ItemQueue<Ray3>)Current();
        }
    }

    public void Leave()
    {
        _path.Pop();
    }

    private void AddHit(float distance)
    {
        // Stack.ToArray lists nodes from innermost to outermost.
        _hits.Add(new PickHit(distance, _path.ToArray()));
    }

    public ItemQueue<PickHit> GetFirstHit()
    {
        // Both readers sort in place by PickHit's ordering; GetFirstHit yields an empty result
        // when nothing was hit.
        _hits.Sort();
        return MathUtil.First<PickHit>(_hits);
    }

    public PickHit[] GetHits()
    {
        _hits.Sort();
        return _hits.ToArray();
    }

    public ItemQueue<Ray3> GetFound()
    {
        return _found;
    }

    public void Probe(Ray ray)
    {
        // In target mode, probing is skipped, so no hits are collected.
        if (_target != null)
        {
            return;
        }
        foreach (PlanarPolygon polygon in ray.GetPolygons())
        {
            float facing = Vector3.Dot(Current().Direction, polygon.GetNormal());
            // Only polygons facing the ray (dot product at or below -0.0001) are tested, which
            // drops back faces and near-parallel planes.
            if (!(facing > -0.0001f))
            {
                float offset = Vector3.Dot(polygon.GetVertices()[0] - Current().Origin, polygon.GetNormal());
                // Ray-plane distance t = ((v0 - origin)·n) / (dir·n); the hit point is origin +
                // t·dir.
                float distance = offset / facing;
                Vector3 point = Current().PointAt(distance);
                if (distance >= 0f && polygon.Contains(point))
                {
                    AddHit(distance);
                    // Each Probe records at most one hit: the first qualifying polygon in list
                    // order, not the nearest.
                    break;
                }
            }
        }
    }
}
