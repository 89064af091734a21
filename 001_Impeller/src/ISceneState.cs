using Impeller;

/// <summary>A state of motion (place, turn, scale, fade) that can be drawn onto a scene.</summary>
public interface ISceneState
{
    Scene Apply(Scene scene);
}
