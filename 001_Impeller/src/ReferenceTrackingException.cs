// The v2 reference table's error is protobuf-net 3's ProtoException.
global using ReferenceTrackingException = ProtoBuf.ProtoException;
