/*
 * Renders the wrapped scene between pass.aegx and pass.aegy calls for key. The command is
 * transform applied to pass.aegw(key), and aegy also receives what aegx returned.
 */
using System;
using Impeller;

internal sealed class MappedScene : SceneNode
{
    protected readonly baa key;
    protected Func<ItemQueue<ICommand>, ICommand> transform;
    internal MappedScene(Scene scene, baa key, Func<ItemQueue<ICommand>, ICommand> transform) : base(scene)
    {
        this.key = key;
        this.transform = transform;
    }
    sealed internal override void Render(RenderPass pass)
    {
        ICommand command = transform.Invoke(pass.aegw(key));
        ItemQueue<ICommand> previous = pass.aegx(key, command); aivg.Render(pass);
        pass.aegy(key, command, previous);
    }
}
