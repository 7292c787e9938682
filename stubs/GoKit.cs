// Stand-in for the GoKit tween library, which no registry serves: a tween added to Go moves its
// target's localPosition in a straight line over its duration as the host steps frames, then calls
// its completion handler once; a chain runs its tweens one after another.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GoEaseType
{
    Linear,
    ExpoInOut
}

public class PositionTweenProperty
{
    Vector3 endValue, from, to;
    bool isRelative;

    public PositionTweenProperty(Vector3 endValue, bool isRelative = false, bool useLocalPosition = false)
    {
        this.endValue = endValue;
        this.isRelative = isRelative;
    }

    internal void prepare(Transform target)
    {
        from = target.localPosition;
        to = isRelative ? from + endValue : endValue;
    }

    internal void apply(Transform target, float progress)
    {
        target.localPosition = Vector3.Lerp(from, to, progress);
    }
}

public class GoTweenConfig
{
    internal readonly List<PositionTweenProperty> properties = new List<PositionTweenProperty>();

    // Every tween here moves linearly, whatever ease it is given.
    public GoTweenConfig setEaseType(GoEaseType easeType)
    {
        return this;
    }

    public GoTweenConfig addTweenProperty(PositionTweenProperty property)
    {
        properties.Add(property);
        return this;
    }
}

public abstract class AbstractGoTween
{
    Action<AbstractGoTween> onComplete;

    public void setOnCompleteHandler(Action<AbstractGoTween> onComplete)
    {
        this.onComplete = onComplete;
    }

    // True once the tween has completed and its handler has run.
    internal bool update(float deltaTime)
    {
        if (!step(deltaTime))
            return false;
        if (onComplete != null)
            onComplete(this);
        return true;
    }

    protected abstract bool step(float deltaTime);
}

public class GoTween : AbstractGoTween
{
    Transform target;
    float duration, elapsed;
    GoTweenConfig config;

    public GoTween(Transform target, float duration, GoTweenConfig config, Action<AbstractGoTween> onComplete = null)
    {
        this.target = target;
        this.duration = duration;
        this.config = config;
        setOnCompleteHandler(onComplete);
    }

    protected override bool step(float deltaTime)
    {
        // A tween starts from where its target stands on its first frame.
        if (elapsed == 0)
            config.properties.ForEach(property => property.prepare(target));
        elapsed = Math.Min(elapsed + deltaTime, duration);
        config.properties.ForEach(property => property.apply(target, elapsed / duration));
        return elapsed >= duration;
    }
}

public class GoTweenChain : AbstractGoTween
{
    readonly Queue<AbstractGoTween> tweens = new Queue<AbstractGoTween>();

    public GoTweenChain append(AbstractGoTween tween)
    {
        tweens.Enqueue(tween);
        return this;
    }

    public void play()
    {
        Go.addTween(this);
    }

    protected override bool step(float deltaTime)
    {
        if (tweens.Count > 0 && tweens.Peek().update(deltaTime))
            tweens.Dequeue();
        return tweens.Count == 0;
    }
}

public static class Go
{
    static readonly List<AbstractGoTween> tweens = new List<AbstractGoTween>();

    public static void addTween(AbstractGoTween tween)
    {
        tweens.Add(tween);
    }

    // The host calls this once a frame, with the frame's seconds.
    public static void update(float deltaTime)
    {
        foreach (var tween in tweens.ToArray())
            if (tween.update(deltaTime))
                tweens.Remove(tween);
    }
}
