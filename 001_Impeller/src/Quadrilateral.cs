/*
 * Holds the four vertices of a quad and a unit normal computed once at construction from the first
 * three. Vertices and edges are yielded in order 1 to 4, the last edge closing back to Vertex1,
 * and ToPolygon passes that order with the cached normal.
 */
using System;
using System.Collections.Generic;

using Impeller;

public struct Quadrilateral
{
    public Vector3 Vertex1;
    public Vector3 Vertex2;
    public Vector3 Vertex3;
    public Vector3 Vertex4;
    private Vector3 Normal;

    public Quadrilateral(Vector3 point0, Vector3 point1, Vector3 point2, Vector3 point3)
    {
        this.Vertex1 = point0;
        this.Vertex2 = point1;
        this.Vertex3 = point2;
        this.Vertex4 = point3;
        // Right-hand rule on Vertex1, Vertex2, Vertex3: (0,0,0), (1,0,0), (0,1,0) gives (0,0,1).
        // Assigning a vertex field later does not recompute Normal.
        this.Normal = Vector3.Cross(Vertex2 - Vertex1, Vertex3 - Vertex1).Normalize();
    }

    public Vector3 GetNormal()
    {
        return Normal;
    }

    public IEnumerable<Vector3> GetVertices()
    {
        yield return Vertex1;
        yield return Vertex2;
        yield return Vertex3;
        yield return Vertex4;
    }

    public IEnumerable<LineSide> GetEdges()
    {
        yield return new LineSide(Vertex1, Vertex2);
        yield return new LineSide(Vertex2, Vertex3);
        yield return new LineSide(Vertex3, Vertex4);
        yield return new LineSide(Vertex4, Vertex1);
    }

    public PlanarPolygon ToPolygon()
    {
        return new PlanarPolygon(GetVertices(), Normal);
    }
}
