// The wire type of a protobuf field, as the serializers spell it.
global using bwe = ProtoBuf.WireType;
