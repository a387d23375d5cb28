/*
 * Runs one story plot from its proto. The constructor builds a task, click or move trigger from
 * triggerType and listens for skip and close events. When the trigger fires, onTrigger checks its
 * guards and plays the node list in order: each node starts its INodeAction, and after the node's
 * executeTime a tick timer calls runNext for the next index. Reaching the end, JumpNode, a skip
 * and a close all go through StoryEnd, which dispatches STORY_PLAY_END and, unless the callback is
 * suppressed, notifies the server and may continue a task.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zalrivia.proto;
/// <summary>
/// 单条剧情
/// </summary>
public class SingleStoryLogic
{
    //单条剧情的proto数据

    private SingleStoryProto storyProto;
    //单条剧情的trigger
    public BaseStroyTrigger storyTrigger;

    /// <summary>
    /// Index into storyProto.nodeList of the running node; set to 0 on start and on end.
    /// </summary>
    private int nodeIndex;

    /// <summary>
    /// 标记剧情是否在运行
    /// </summary>
    private bool isRunning;

    /// <summary>
    /// Id of the pending timeout for the next node; skip, close and JumpNode clear it so runNext no
    /// longer fires.
    /// </summary>
    private uint tickId;

    /// <summary>
    /// Lets StoryEnd send the server callback once. StoryEnd sets it false, Handle_CLOSE_STORY_PLOT
    /// sets it false to end silently, and only onLoginTestEnd sets it true again.
    /// </summary>
    private bool needCallBakc = true;

    public SingleStoryLogic(SingleStoryProto story)
    {
        storyProto = story;
        if (storyProto.trigger == null)
        {
            // With no trigger or an unknown triggerType the constructor returns before
            // subscribing, so onTrigger is never wired and the story cannot start.
            Debug.LogError("[SingleStoryLogic storyTrigger] story plot must container one type trigger !!");
            return;
        }
        //判断触发器类型
        if (storyProto.trigger.triggerType == 1)
        {
            // storyId is read after storyProto is assigned, so the trigger receives the proto's
            // id.
            storyTrigger = new TaskStoryTrigger(storyProto.trigger, this.storyId);
        }
        else if (storyProto.trigger.triggerType == 3)
        {
            storyTrigger = new MoveStoryTrigger(storyProto.trigger, this.storyId);
        }
        else if (storyProto.trigger.triggerType == 2)
        {
            storyTrigger = new ClickStoryTrigger(storyProto.trigger, this.storyId);
        }
        else
        {
            Debug.LogError("[SingleStoryLogic storyTrigger] unknow story trigger type !!");
            return;
        }
        this.storyTrigger.action = this.onTrigger;
        StoryModuleLogic.stroyEventDispatcher.AddEventListener("SKIP_ALL_RUNNING_STORY_PLOT", Handle_Skip_Story);
        StoryModuleLogic.stroyEventDispatcher.AddEventListener("CLOSE_STORY_PLOT", Handle_CLOSE_STORY_PLOT);

    }

    /// <summary>
    /// 获取当前剧情的id
    /// </summary>
    public int storyId { get { if (storyProto != null) { return storyProto.storyID; }return -1; } }

    /// <summary>
    /// 当前剧情的proto
    /// </summary>
    public SingleStoryProto StoryProto { get { return storyProto; } }


    private Dictionary<int, INodeAction> nodePool = new Dictionary<int, INodeAction>();

    public Dictionary<int, INodeAction> NodePool
    {
        get { return nodePool; }
    }

    /// <summary>
    /// 测试的trigger触发函数
    /// </summary>
    /// <param name="data"></param>
    private void TestTrigger(System.Object data)
    {
    }

    /// <summary>
    /// 跳过剧情
    /// </summary>
    /// <param name="data"></param>
    public void Handle_Skip_Story(UEventData data)
    {
        // Ends a running story with its callback still allowed, then cancels the pending timeout;
        // a story that is not running ignores the event.
        if (isRunning == true)
        {
            isRunning = false;
            StoryEnd();
            if (tickId > 0)
            {
                GameVars.tickUtils.ClearForId(tickId);
            }
        }

    }

    public void Handle_CLOSE_STORY_PLOT(UEventData data)
    {
        if (isRunning == true)
        {
            isRunning = false;
            needCallBakc = false;
            StoryEnd();
            if (tickId > 0)
            {
                GameVars.tickUtils.ClearForId(tickId);
            }
        }
    }

    /// <summary>
    /// 温故中途结束时候的逻辑
    /// </summary>
    /// <param name="preStoryId"> 温故前播放到那一条剧情id</param>
    public void onLoginTestEnd(int preStoryId)
    {
        // Re-arms the trigger's listeners and re-enables the callback, so if preStoryId names this
        // story, StoryEnd sends the callback.
        needCallBakc = true;
        bool isSameStory = false;  
        storyTrigger.AddListener(); //温故中途结束时候要更新触发器的监听量
        if (preStoryId == storyProto.storyID)//找到温故播放的这条剧情
        {
            isSameStory = true;        
        }
        if (isSameStory)
        {
            StoryEnd();//直接把这条剧情结束掉
        }
    }

    /// <summary>
    /// trigger触发的函数
    /// </summary>
    public void onTrigger()
    {
        // A running story ignores further triggers.
        if (isRunning == true) 
        { 
            return; 
        }
        // A move trigger with effectTime -1 that has already fired does not replay; if it is also
        // the module's oldStoryId, it is ended at once, and the callback can still be sent.
        if (storyProto.trigger.triggerType == 3 &&
          storyProto.trigger.moveTrigger.effectTime == -1 &&
          StoryModuleLogic.ins.GetStoryHasTrigger(storyProto.storyID)
          )
        {         
            if (StoryModuleLogic.ins.oldStoryId == storyProto.storyID)
            {
                StoryEnd();
            }
            return;
        }
        if (GameVars.isShieldStory)
        {
            return;
        }

        // Only one story plays at a time across the module.
        if (StoryModuleLogic.ins.isRuning == true)
        {
            return;
        }

        // A story with no nodes never starts.
        if (storyProto.nodeList.Count > 0)
        {
            StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("STORY_PLAY_START", storyProto.storyID);
            nodeIndex = 0;
            isRunning = true;
            ExecuteNode(nodeIndex);




        }
    }
    /// <summary>
    /// 执行某个节点的功能
    /// </summary>
    /// <param name="index">index 可以当成nodeId来理解</param>
    private void ExecuteNode(int index)
    {
        // Calls that arrive after the story has stopped do nothing.
        if (!isRunning)
        {
            return;
        }
        var node = storyProto.nodeList[index];
        INodeAction action = null;
        //现在暂时一次只执行一个节点，如果有需求需要同时执行多个节点的话.只要对2重Dict长度大于1就可以了
        if (!nodePool.TryGetValue(index, out action))
        {
            switch (node.nodeType)
            {
                case 4:
                    action = new DialogNode();
                    break;
                case 1:
                    action = new ActionNode();
                    break;
                case 2:
                    action = new OperateObjectNode();
                    break;
                case 9:
                    action = new OperateSoundNode();
                    break;
                case 8:
                    action = new OperateUINode();
                    break;
                case 5:
                    action = new OperateCameraNode();
                    break;
                case 6:
                    action = new PlayVideoNode();
                    break;
                case 7:
                    action = new ShakeCameraNode();
                    break;

            }
            if (action != null)
            {
                nodePool[index] = action;
            }
        }

        else
        {
            action.Dispose();
        }

        if (action != null)
        {
            action.SetNodeAndStart(node);
        }

        if (LogEnableVars.enableStoryModule)
        {
            Debug.Log("执行节点 id : " + node.nodeID);
        }
        PrepareNextNode(node);
    }
    /// <summary>
    /// 准备执行下一个节点的功能
    /// </summary>
    /// <param name="node"></param>
    private void PrepareNextNode(NodeProto node)
    {
        // executeTime is in milliseconds: 1500 schedules runNext after 1.5 s, while 0 or less
        // calls it at once, so consecutive zero-time nodes run within one call.
        if (node.executeTime > 0)
        {
            tickId = GameVars.tickUtils.SetTimeOut(node.executeTime/1000.0f, runNext);
        }
        else
        {
            runNext();
        }
    }
    /// <summary>
    /// 让逻辑进度到下一步
    /// </summary>
    private void runNext(System.Object data = null)
    {
        // Past the last node the story ends; for example, with 3 nodes, index 3 ends it.
        nodeIndex++;
        if (nodeIndex >= storyProto.nodeList.Count)
        {
            StoryEnd();
            return;
        }
        ExecuteNode(nodeIndex);
    }
    /// <summary>
    /// 停止计时并结束当前剧情
    /// </summary>
    /// <param name="id">节点id</param>
    public void JumpNode(int id)
    {

        // The id is not used: any jump stops the timer and ends the running story with its
        // callback.
        if (!isRunning)
        {
            return;
        }
        if (tickId > 0)
        {
            GameVars.tickUtils.ClearForId(tickId);
        }
        StoryEnd();
    }
    /// <summary>
    /// 通过节点id获得在节点列表中的索引
    /// 策划自己配索引
    /// </summary>
    /// <param name="NodeId"></param>
    public int GetNodeIndexByNodeId(int NodeId)
    {
        //策划配置的节点id要连续1,2,3,4等 ，jumpNode节点时候要用到这个
        if (NodeId > 0 && NodeId <= storyProto.nodeList.Count && storyProto.nodeList[NodeId - 1].nodeID == NodeId)
        {
            return (NodeId - 1);
        }
        //如果策划第一步没有配置则使用淘汰方案
        for (int i = 0, imax = storyProto.nodeList.Count; i < imax; i++)
        {
            if (storyProto.nodeList[i].nodeID == NodeId)
            {
                return i;

            }
        }
        return -1;
    }
    /// <summary>
    /// 剧情结束
    /// </summary>
    private void StoryEnd()
    {
        // STORY_PLAY_END is dispatched on every end, even when the server callback is skipped.
        StoryModuleLogic.stroyEventDispatcher.DispatcherEvent("STORY_PLAY_END", storyProto.storyID);

        nodeIndex = 0;
        isRunning = false;
        if(needCallBakc == false)
        {
            return;
        }
        needCallBakc = false;
        //通知服务器剧情执行完后触发器
        if (storyProto.callback != null)
        {

            // The notification carries the whole proto; a continueTaskId above 0 also calls the
            // Lua function with that id.
            AppFacade.instance.SendNotification("STORY_MODULE_CALL_BACK_NOTIFY_SERVER", this.storyProto);
            //通知服务器，继续某个任务
            if (storyProto.callback.continueTaskId > 0)
            {
                LuaPort.GetPoolLuaFun("LuaPort_ContinueTaskByTaskID").Call<int>(storyProto.callback.continueTaskId); 
            }

        }

        if (nodePool.Count > 0)
        {
            var etor = nodePool.GetEnumerator();
            while (etor.MoveNext())
            {
                etor.Current.Value.Dispose();
            }
            etor.Dispose();

        }
        nodePool.Clear();
    }

}
