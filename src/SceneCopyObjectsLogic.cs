/*
 * Scene part for copy scenes. Its lifecycle overrides only forward to SceneLogicPart. It also has
 * one request helper that sends message 1427 with a null body on the normal game socket, using the
 * same GameNetWork instance the other parts look up.
 */
using map;
using UnityEngine;
using PureMVC;
using ConfigData;

//副本 对象 逻辑
public class SceneCopyObjectsLogic : SceneLogicPart
{
   
    public override void Init(BaseSceneLogic baseSceneLogic)
    {
        base.Init(baseSceneLogic);
    }

    public override void Clear()
    {
        base.Clear();
    }

    public override void EnterScene()
    {
        base.EnterScene();
    }

    public override void Update()
    {
        base.Update();
    }
    
    /**请求raid注魔塔的当前可挑战的目标位置 */
    public void ReqRaidQueryTargetPos()
    {
        var nw = GameNetWork.GetInstance(GameNetWork.NormalKey);
        nw.Cs_Send(1427, null, true);
    }
}
