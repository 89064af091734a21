using System.Collections.Generic;

/// <summary>
/// The polygons a pick ray is probed against (ModelContext.Probe), in the order they are tried.
/// </summary>
public struct Ray
{
    private readonly PlanarPolygon[] polygons;

    public Ray(IEnumerable<PlanarPolygon> polygons)
    {
        this.polygons = new List<PlanarPolygon>(polygons).ToArray();
    }

    public IEnumerable<PlanarPolygon> GetPolygons()
    {
        return polygons ?? new PlanarPolygon[0];
    }
}
