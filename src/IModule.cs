/*
 * UI module contract: cache flag and name are settable and isLuaCode is read-only.
 * Trigger-prefixed entry points sit beside plain Show, Close, EnterScene and OutScene, and the
 * scene calls take id and time as floats.
 */
using UnityEngine;

public interface IModule
{
    bool isCache { get; set; }
    string moduleName { get; set; }

    bool isLuaCode { get; }

    void TriggerShow(object data);
    void TriggerModuleAwake();
    void TriggerClose();
    void TriggerEnterScene(float sceneId, float time);

    void TriggerOutScene(float sceneId, float time);
    //c# 逻辑层
    void Dispose();
    void Close();
    void Show(object data);
    void EnterScene(float sceneId, float time);
    void OutScene(float sceneId, float time);
    GameObject GetView();
}
