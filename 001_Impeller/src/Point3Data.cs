/*
 * Protobuf contract that stores a point as fields 1, 2 and 3, with implicit conversions to and
 * from Vector3 that copy X, Y and Z.
 */
using ProtoBuf;
using Impeller;

[ProtoContract]
class Point3Data
{
    [ProtoMember(1)]
    public float X;
    [ProtoMember(2)]
    public float Y;
    [ProtoMember(3)]
    public float Z;
    public static implicit operator Vector3(Point3Data point) { return new Vector3(point.X, point.Y, point.Z); }
    public static implicit operator Point3Data(Vector3 vector) { return new Point3Data() { X = vector.X, Y = vector.Y, Z = vector.Z }; }
}
