/// <summary>
/// Describes a flat 2D drawing effect. CreateProgram compiles fixed vertex and fragment shaders
/// behind a header chosen by whether the app runs on mobile. CreateRenderStates builds the defaults
/// for each draw: an orthographic projection from the viewport size, an identity matrix, no
/// texture, texturing off, white tint and opacity 1. It also sets depth test off, blending on,
/// depth writes on and the depth function to less. CreateMesh makes a buffer of Rect vertices
/// passed through unchanged. ConfigureAttributes binds two two-float attributes at byte offsets 0
/// and 8 within a stride equal to Rect's marshalled size.
/// </summary>
public sealed class SpriteEffect : IEffect
{
    private static readonly string VertexShader = StringTable.Get(-160772384);
    private static readonly string FragmentShader = StringTable.Get(-160772657);
    public ClickEvent CreateProgram() { string header = Logger.AppContext.IsMobile ? StringTable.Get(-160773255) : StringTable.Get(-160773277); return ClickEvent.Create(header, VertexShader, FragmentShader); }
    public System.Collections.Generic.Dictionary<StateKey, ICommand> CreateRenderStates(GridPoint viewport)
    {
        var projection = Impeller.Matrix4.CreateOrthographic(0f, viewport.X, viewport.Y, 0f, -1f, 1f);
        return new System.Collections.Generic.Dictionary<StateKey, ICommand>
        {
            [Sounds2.Projection] = new MatrixState(ref projection),
            [Sounds2.ClickSound] = new MatrixState(ref Impeller.Matrix4.Identity),
            [Sounds2.OpenSound] = new TextureHandle(0, Impeller.Texture.None),
            [Sounds2.UseTexture] = new BoolState(false),
            [Sounds2.Tint] = new ColorState(Impeller.Color4.White()),
            [Sounds2.Opacity] = new FloatOption(1f),
            [RenderStates.DepthTest] = new ToggleAction(CommandId.DepthTest, false),
            [RenderStates.Blend] = new ToggleAction(CommandId.Blend, true),
            [RenderStates.DepthMask] = new DepthMaskState(true),
            [RenderStates.DepthFunction] = new SelectionHandler(ItemKey.Less),
        };
    }
    public IVertexBuffer CreateMesh(ClickEvent program) { return new VertexBuffer<Rect>(program, p => ConfigureAttributes(p), vertex => vertex); }
    public void ConfigureAttributes(ClickEvent program)
    {
        int stride = System.Runtime.InteropServices.Marshal.SizeOf(default(Rect));
        program.BindAttribute(StringTable.Get(-160773297), AttribType.Float, 2, stride, 0);
        program.BindAttribute(StringTable.Get(-160773282), AttribType.Float, 2, stride, 8);
    }
}
