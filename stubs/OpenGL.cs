// Stands in for OpenGL: accepts the calls and draws nothing. It reports itself as a plain
// OpenGL 2.1 driver.
using System;

public delegate IntPtr ProcAddressLoader(string name);

public enum GLStringName
{
    Vendor = 0x1F00,
    Renderer = 0x1F01,
    Version = 0x1F02,
    Extensions = 0x1F03,
    ShadingLanguageVersion = 0x8B8C
}

public static class OpenGL
{
    // Nothing is drawn, so no entry point is resolved.
    public static void LoadEntryPoints(ProcAddressLoader loader) { }

    public static string GetString(GLStringName name)
    {
        switch (name)
        {
            case GLStringName.Version: return "2.1 headless";
            case GLStringName.ShadingLanguageVersion: return "1.20";
            case GLStringName.Extensions: return "GL_ARB_framebuffer_object GL_ARB_vertex_buffer_object";
            default: return "headless stand-in";
        }
    }
}
