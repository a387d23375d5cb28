/*
 * Straight-line moves for story steps. Play puts the target at the start point and moves its local
 * position to the end point at a constant speed over the given seconds, and returns a handle. Close
 * stops the move with that handle where it is. Handles start at 1, so the 0 that callers keep means
 * no move was started.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public static class StoryMoveLinerAniEvent
{
    private static int s_lastId = 0;
    private static Dictionary<int, Tween> s_moves = new Dictionary<int, Tween>();

    public static int Play(Vector3 startPos, Vector3 endPos, float time, Transform target)
    {
        int id = ++s_lastId;
        target.localPosition = startPos;
        Tween tween = target.DOLocalMove(endPos, time).SetEase(Ease.Linear);
        tween.OnComplete(() => s_moves.Remove(id));
        s_moves[id] = tween;
        return id;
    }

    public static void Close(int id)
    {
        Tween tween;
        if (s_moves.TryGetValue(id, out tween))
        {
            s_moves.Remove(id);
            tween.Kill();
        }
    }
}
