/*
 * Tracks, per show id, whether a plot object has already triggered.
 */
using UnityEngine;

public interface IStoryPlotObjLogic {

    bool CheckObjectHasTrigger(int showId);
    void SetObjectHasTrigger(int showId);
}
