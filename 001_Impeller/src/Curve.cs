/// <summary>
/// An easing: maps progress 0..1 to eased progress.
/// </summary>
public delegate double Curve(double t);
