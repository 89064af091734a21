/*
 * Forwards Transform to aivg only when the filter accepts the cull context; when the filter
 * returns false, nothing is called and matrix stays as passed in.
 */
using System;
using Impeller;

internal sealed class FilteredSceneNode : SceneNode
{
    private readonly Func<CullContext, bool> filter;
    internal FilteredSceneNode(Scene scene, Func<CullContext, bool> filter) : base(scene) {
    	this.filter = filter;
    }
    
    internal override void Transform(ref Matrix4 matrix, CullContext context)
    {
        if (filter(context))
        {
            aivg.Transform(ref matrix, context);
        }
    }
}
