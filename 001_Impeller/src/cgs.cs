using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The effects other units grant a unit, shown as a row of their portraits beside it: a granted
/// one fades in and stays, a revoked one fades out and goes.
/// </summary>
internal sealed class cgs
{
    private const float FadeSeconds = 0.3f;
    private const float IconScale = 0.25f;

    private sealed class Grant
    {
        public Unit Source;
        public GrantMode Mode;
        public float Age;
    }

    private readonly List<Grant> grants = new List<Grant>();

    public void airu(Unit source, GrantMode mode)
    {
        grants.RemoveAll(grant => grant.Source == source);
        grants.Add(new Grant { Source = source, Mode = mode });
    }

    public void airw() => grants.Clear();

    public void airv(float elapsed)
    {
        foreach (Grant grant in grants)
            grant.Age += elapsed;
        grants.RemoveAll(grant => grant.Mode == GrantMode.Revoked && grant.Age >= FadeSeconds);
    }

    public Scene airx(blb side)
    {
        Color4 tint = side == blb.RightTeamControl ? Color4.bbct() : Color4.bbhs();
        return Scene.Row(RowAlignment.Center, 2f, grants.Select(grant => {
            float shown = MathUtil.Clamp(0f, 1f, grant.Age / FadeSeconds);
            return grant.Source.Portrait.Scale(IconScale).WithColor(tint).WithAlpha(grant.Mode == GrantMode.Granted ? shown : 1f - shown);
        }));
    }
}
