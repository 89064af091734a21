/*
 * Reports which side of the directed line from start to end a point lies on, as the sign (-1, 0 or
 * 1) of the cross product dotted with a reference normal.
 */
using System;
using Impeller;

public struct LineSide
{
    public readonly Vector3 start;
    public readonly Vector3 end;

    public LineSide(Vector3 start, Vector3 end)
    {
        this.start = start;
        this.end = end;
    }

    public int SideOf(Vector3 normal, Vector3 point)
    {
        Vector3 cross = Vector3.Cross(end - start, point - start);
        return Math.Sign(Vector3.Dot(cross, normal));
    }
}
