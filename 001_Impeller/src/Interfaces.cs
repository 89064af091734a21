/*
 * Declares the contracts for four roles: a store holding a main stream and a buffer stream and
 * reporting a length, a scene loader that also samples poses by time, a resettable update handler,
 * and a float sink.
 */
using System.Collections.Concurrent;
using System.IO;
using Impeller;

public interface IStreamStore
{
    System.IO.Stream GetStream();
    void SetStream(System.IO.Stream dest, bool reader);
    System.IO.Stream GetBufferStream();
    void SetBufferStream(System.IO.Stream cacheDest);
    int GetLength();
}

public interface ISceneFactory
{
    Scene LoadScene(SceneDescriptor title, RenderOptions loadOptions);
    AnimationPose GetPose(double time);
}

public interface IEventHandler
{
    void Reset();
    void Update(UpdateArgs args);
}

internal interface IFloatReceiver
{
    void SetValue(float value);
}
