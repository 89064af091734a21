using System.Collections.Generic;
using Impeller;

/// <summary>
/// A picture named by its PNG asset paths, drawn as one scene with the layers in path order. The
/// files are read the first time the scene is asked for; a path with no file adds nothing.
/// </summary>
public sealed class SceneReference
{
    private readonly string[] paths;
    private Scene scene;

    public SceneReference(string[] paths)
    {
        this.paths = paths;
    }

    public Scene GetScene()
    {
        if (scene == null)
        {
            var layers = new List<Scene>();
            foreach (string path in paths)
            {
                if (!Logger.Assets.Exists(path))
                {
                    continue;
                }
                MipLevel image;
                using (var stream = Logger.Assets.OpenRead(path))
                {
                    image = PngCodec.LoadFromStream(stream);
                }
                PixelTexture texture = PixelTexture.FromBytes(image.Dim, PixelFormat.Rgba, image.Data);
                layers.Add(Scene.FromTexture(new Texture(texture, texture.GetBounds())));
            }
            scene = Scene.Group(layers);
        }
        return scene;
    }
}
