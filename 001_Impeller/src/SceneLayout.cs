/*
 * Gathers a level's layers: the background image is recentred on the screen, then four layers are
 * listed in a fixed order with their blend modes, kept next to the texture and any particle
 * spawner factories.
 */
using System;
using System.Collections.Generic;
using Impeller;

sealed class SceneLayout
{
    public readonly List<ActorSprite> Entries;

    public readonly Func<ParticleSpawner>[] Callbacks;

    public readonly Scene Primary;
    public readonly Scene Secondary;

    public Texture Texture = Texture.None;

    public SceneLayout(Scene backgroundImage, Scene foregroundImage, Scene backgroundStatic, Scene foregroundStatic,
        Texture bkgnd, Func<ParticleSpawner>[] addedItems = null)
    {
        // The image's centre goes to half of FullScreenBounds' size, (640, 255); Primary and layer
        // 0 both receive this moved scene, not the argument as passed.
        backgroundImage = backgroundImage.MoveCenterTo(GameConfig.FullScreenBounds.Size / 2);

        var list = new List<ActorSprite>();
        // 0 == background image
        list.Add(new ActorSprite(BlendMode.C_BkgndImage, backgroundImage, default(GridPoint)));
        // 1 == background static
        list.Add(new ActorSprite(BlendMode.C_BkgndStatic, backgroundStatic, default(GridPoint)));
        // Layers 2 and 3 follow, so Entries always holds exactly four layers in this index order.
        list.Add(new ActorSprite(BlendMode.C_BgObstacles, foregroundImage, default(GridPoint)));
        list.Add(new ActorSprite(BlendMode.C_FgUiText, foregroundStatic, default(GridPoint)));

        Primary = backgroundImage;
        Secondary = foregroundImage;

        Texture = bkgnd;

        // A null argument becomes an empty array, so Callbacks is never null.
        Callbacks = addedItems ?? new Func<ParticleSpawner>[0];
        Entries = list;
    }
}
