/// <summary>
/// The frame tick's handlers read its elapsed seconds (Scale) under several names.
/// </summary>
public sealed partial class UniformScaleTransform
{
    public double DeltaTime => Scale;
    public double aksi => Scale;
    public double Elapsed => Scale;
    public double Delta => Scale;
}
