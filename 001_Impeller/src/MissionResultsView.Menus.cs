using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed partial class MissionResultsView
{
    private sealed partial class RouteAnimator
    {
        /// <summary>
        /// One pile per stack for the pin row, each pin 20 below the one before; the stack's top pin
        /// is drawn last, so it lies over the pins it covers. Each top pin is the one to click, as
        /// OnNodeSelected makes the next one once it is popped.
        /// </summary>
        private IEnumerable<Scene> StackScenes()
        {
            foreach (Stack<PushpinNode> stack in stacks.Where(stack => stack.Count > 0))
            {
                stack.Peek().SetSelectable(true);
                stack.Peek().SetIsSelected(true);
            }
            return stacks.Select(stack => Scene.Group(OffsetRows(stack.Reverse().Select(node => node.Scene()))));
        }
    }
}
