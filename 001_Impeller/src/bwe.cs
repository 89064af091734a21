// bwe is the older spelling of the protobuf wire type (None, String) the serializers pass to ProtoWriter.
global using bwe = ProtoBuf.WireType;
