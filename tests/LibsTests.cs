using DG.Tweening;
using UnityEngine;
using Xunit;

// The outside-library stand-ins as the project's code drives them: DOTween on the frame loop.
[Collection("Engine")]
public class LibsTests
{
    const float Step = 0.02f;

    [Fact]
    public void TweenMovesTransformToItsEndOverFramesAndCompletesOnce()
    {
        var go = new GameObject("mover");
        int completed = 0;
        go.transform.DOLocalMove(new Vector3(10f, 0f, 0f), 0.2f).SetEase(Ease.Linear).OnComplete(() => completed++);
        EngineLoop.Frames(5, Step);
        Assert.InRange(go.transform.localPosition.x, 3f, 7f);
        Assert.Equal(0, completed);
        EngineLoop.Frames(10, Step);
        Assert.Equal(10f, go.transform.localPosition.x, 4);
        Assert.Equal(1, completed);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void KilledTweenStopsWithoutCompleting()
    {
        // TTweenMoveUtil drives AEvent_BezierMove: t goes 0 to 1, and its OnComplete drops the tween.
        var util = new TTweenMoveUtil();
        util.Start(Ease.InQuad, 1f);
        EngineLoop.Frames(25, Step);
        float t = util.t;
        Assert.InRange(t, 0.01f, 0.99f);
        util.Stop();
        EngineLoop.Frames(50, Step);
        Assert.Equal(t, util.t);
        Assert.Null(util.tween);

        util.Start(Ease.InQuad, 0.1f);
        EngineLoop.Frames(10, Step);
        Assert.Equal(1f, util.t);
        Assert.Null(util.tween);
    }
}
