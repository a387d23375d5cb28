/*
 * Maps stored integer codes to the protobuf-generated story enums, gives display labels for story
 * nodes, and loads or saves a whole StoryProto file with protobuf-net. Each enum mapper falls back
 * to a fixed member for unknown codes. The node codes agree between GetNodeEnumTypebyInt and both
 * GetNodeName overloads, so 4 always means dialog and 3 always means waiting.
 */
using UnityEngine;
using com.zalrivia.proto;
using System.IO;
using ProtoBuf;

public class StoryEditorUtil {

    /// <summary>
    /// Unknown codes map to OBJECT_HERO_OTHER, the same result as code 1, so after mapping an
    /// unknown code cannot be told apart from 1.
    /// </summary>
    public static StoryObjectType GetObjectEnumTypebyInt(int type)
    {
        switch (type)
        {
            case 11:
                return StoryObjectType.OBJECT_COLLECT;
            case 1:
                return StoryObjectType.OBJECT_HERO_OTHER;
            case 5:
                return StoryObjectType.OBJECT_HERO_SELF;
            case 12:
                return StoryObjectType.OBJECT_MONSTE;
            case 13:
                return StoryObjectType.OBJECT_NPC;
            case 101:
                return StoryObjectType.OBJECT_SCENE_EFFECT;
            case 21:
                return StoryObjectType.OBJECT_TRIGGER_ITEM;
            case 28:
                return StoryObjectType.OBJECT_EQUIPSPRITE;
            case 1007:
                return StoryObjectType.OBJECT_NPC_CLIENT;
            case 1008:
                return StoryObjectType.OBJECT_NPC_ANIMAL;
            case 1009:
                return StoryObjectType.OBJECT_SCENE_OBJECT;
            default:
                return StoryObjectType.OBJECT_HERO_OTHER;
        }
    }
    /// <summary>
    /// Unknown codes fall back to NODE_WAIT_TIME, the same as code 3.
    /// </summary>
    public static StoryNodeType GetNodeEnumTypebyInt(int type)
    {
        switch (type)
        {
            case 4:
                return StoryNodeType.NODE_DIALOG;
            case 1:
                return StoryNodeType.NODE_OBJECT_ACTION;
            case 2:
                return StoryNodeType.NODE_OPERATE_OBJECT;
            case 9:
                return StoryNodeType.NODE_OPERATE_SOUND;
            case 8:
                return StoryNodeType.NODE_OPERATE_UI;
            case 5:
                return StoryNodeType.NODE_OPETARE_CAMARE;
            case 6:
                return StoryNodeType.NODE_PLAY_VIDEO;
            case 7:
                return StoryNodeType.NODE_SHAKE_CAMARE;
            case 3:
                return StoryNodeType.NODE_WAIT_TIME;
            default:
                return StoryNodeType.NODE_WAIT_TIME;
        }
    }

    /// <summary>
    /// Unknown codes give OP_SOUND_ASSIGN_URL, like code 3.
    /// </summary>
    public static StoryOpSoundType GetOPSoundEnumTypebyInt(int type)
    {
        switch (type)
        {
            case 3:
                return StoryOpSoundType.OP_SOUND_ASSIGN_URL;
            case 1:
                return StoryOpSoundType.OP_SOUND_BACK_MUSIC;
            case 2:
                return StoryOpSoundType.OP_SOUND_EFFECT_MUSIC;
            default:
                return StoryOpSoundType.OP_SOUND_ASSIGN_URL;
        }
    }

    /// <summary>
    /// Unknown codes give OP_OBJECT_CREATE, like code 1.
    /// </summary>
    public static StoryOpObjectType GetOPObjectEnumTypebyInt(int type)
    {
        switch (type)
        {
            case 1:
                return StoryOpObjectType.OP_OBJECT_CREATE;
            case 2:
                return StoryOpObjectType.OP_OBJECT_DELETE;
            case 3:
                return StoryOpObjectType.OP_OBJECT_CREATE_OR_SHOW;
            case 4:
                return StoryOpObjectType.OP_OBJECT_HIDE;
            case 5:
                return StoryOpObjectType.OP_OBJECT_SHOW;
            default:
                return StoryOpObjectType.OP_OBJECT_CREATE;
        }
    }
    /// <summary>
    /// Unknown codes give DIALOG_BESIDE_UI, like code 4.
    /// </summary>
    public static StoryDialogType GetDialogEnumTypebyInt(int type)
    {
        switch (type)
        {
            case 4:
                return StoryDialogType.DIALOG_BESIDE_UI;
            case 6:
                return StoryDialogType.DIALOG_BLACK_UI;
            case 7:
                return StoryDialogType.DIALOG_BLINK_UI;
            case 3:
                return StoryDialogType.DIALOG_BUBBLE_TYPE;
            case 2:
                return StoryDialogType.DIALOG_CURTAIN_TYPE;
            case 1:
                return StoryDialogType.DIALOG_HALF_BODY;
            case 5:
                return StoryDialogType.DIALOG_WHITE_UI;
            default:
                return StoryDialogType.DIALOG_BESIDE_UI;
        }
    }
    /// <summary>
    /// Unknown codes give CALL_BACK_REFRSH_MONSTER, like code 1.
    /// </summary>
    public static StoryCallBackType GetCallBackEnumTypebyInt(int type)
    {
        switch (type)
        {
            case 1:
                return StoryCallBackType.CALL_BACK_REFRSH_MONSTER;
            case 2:
                return StoryCallBackType.CALL_BACK_DELETE_MONSTER;
            case 3:
                return StoryCallBackType.CALL_BACK_MOVE;
            case 4:
                return StoryCallBackType.CALL_BACK_CONTINUE_TASK;
            case 5:
                return StoryCallBackType.CALL_BACK_SERVER_STORY_END;
            default:
                return StoryCallBackType.CALL_BACK_REFRSH_MONSTER;
        }
    }
    public static com.zalrivia.proto.StoryProto ReadFile(string path)
    {
        com.zalrivia.proto.StoryProto result = null;
        // A missing file yields a new empty StoryProto instead of null, so callers can edit it and
        // save it as a new story.
        if (File.Exists(path))
        {
            using (FileStream file = File.OpenRead(path))
            {
            // The whole file is read as one StoryProto message, and the stream is closed once
            // deserialization returns.
            result = Serializer.Deserialize<com.zalrivia.proto.StoryProto>(file);
            }
       }
        else
        {
            result = new com.zalrivia.proto.StoryProto ();
        }
        
        return result; 
    }
    public static void SaveFile(com.zalrivia.proto.StoryProto story,string path)
    {
        // The story is serialized to memory before the old file is touched, so an exception during
        // serialization leaves the existing file in place.
        MemoryStream ms = new MemoryStream();
        Serializer.Serialize(ms, story);
        byte[] data = ms.ToArray();
        // File.Delete does nothing when the file is missing, and WriteAllBytes then creates it.
        File.Delete(path);
        File.WriteAllBytes(path,data);
    }
    /// <summary>
    /// Labels a node by its type code alone; unknown codes get the "无数据" label.
    /// </summary>
    public static string GetNodeName(int nodeType)
    {
        switch (nodeType)
        { 
            case 4:
                return "执行对话";
            case 1:
                return "对象操作";
            case 2:
                return "创/删对象";
            case 9:
                return "声音操作";
            case 8:
                return "UI操作";
            case 5:
                return "镜头操作";
            case 6:
                return "播放视频";
            case 7:
                return "震动屏幕";
            case 3:
                return "等待延迟";
            default:
                return "无数据";
        }
    }
    /// <summary>
    /// Works like the int overload but tells object and camera nodes apart by their payload, so
    /// node.operateObject must be set for type 2 and node.camareOperate for type 5.
    /// </summary>
    public static string GetNodeName(NodeProto node)
    {
        int nodeType = node.nodeType;
        switch (nodeType)
        {
            case 4:
                return "执行对话";
            case 1:
                return "对象操作";
            case 2:
                // Operate types 1 and 3 share the create label, and an unknown operate type
                // returns an empty string rather than the "无数据" label.
                switch (node.operateObject.operateType)
                { 
                    case 1: 
                    case 3:
                        return "创建对象";
                    case 2:
                        return "删除对象";
                    case 4:
                        return "隐藏对象";
                    case 5:
                        return "显示对象";
                    default:
                        return "";
                }
            case 9:
                return "声音操作";
            case 8:
                return "UI操作";
            case 5:
                // A named camera animation takes precedence: a non-empty opName gives the
                // animation label even when moveTime is positive; otherwise a positive moveTime
                // gives the move label, and anything else gives the setup label.
                if (!string.IsNullOrEmpty(node.camareOperate.opName))
                {
                   return "镜头动画";
                }
                else if (node.camareOperate.moveTime > 0) {
                    return "镜头移动";
                }
                else
                {
                    return "镜头设置";
                }
            case 6:
                return "播放视频";
            case 7:
                return "震动屏幕";
            case 3:
                return "等待延迟";
            default:
                return "无数据";
        }
    }
}
