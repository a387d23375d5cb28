/*
 * Plot object control: scene removal, a position test, a trigger call and a link to the parent
 * logic.
 */
using UnityEngine;

public interface IStoryPlotObjControl {

    void RemoveFromScene();
    void TestTrigger(Vector3 pos);
    void OnTrigger();

    void SetParentLogic(IStoryPlotObjLogic logic);
}
