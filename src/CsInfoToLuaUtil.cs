/*
 * Static bridge that gives script code game state and Unity operations as plain values: story and
 * download status, main-city camera limits, touch and UI-space positions, transform values split
 * into floats, small file helpers, bitwise helpers, timers and log filtering. Most members read
 * through singletons such as MainCityModule.instance or GameDataManager.Inst, and they return 0 or
 * a zero vector when those are missing instead of throwing. PrintRealTimeStart and
 * PrintRealTimeOver share one static start mark, and ForTest times loops that write the hero's
 * position.
 */
using UnityEngine;
using System.IO;
public class CsInfoToLuaUtil
{

    public static bool IsStoryRunning { get { return StoryModuleLogic.ins.isRuning; } }

    /// <summary>
    /// 修复第2次登录问题,获取最后一次登录完成的剧情ID
    /// </summary>
    /// <returns></returns>
    public static int GetLastLoginFinishStoryId()
    {
        return StoryModuleLogic.ins.GetOldStoryId();
    }

    public static float OldResourcePercent
    {
        get { return AssetVersion.instance.OldResPercent; }
    }

    public static float DownloadResSize
    {
        get { return AssetVersion.instance.DownloadFileSize; }
    }

    public static Vector3 UICameraTouchPos
    {
        get
        {
            // With no active NGUI touch the result is a zero vector.
            if (UICamera.currentTouch != null)
            {
                return UICamera.currentTouch.pos;
            }
            return Vector3.zero;
        }
    }

    public static void SaveStringToLocal(string info, string fileName)
    {
        string dir = Path.GetDirectoryName(fileName);
        // A bare file name has no directory part, so no directory is created for it.
        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }

        try
        {
            System.IO.File.WriteAllText(fileName, info);
        }
        catch (System.Exception)
        {
            // A failed write deletes the file, so the caller finds no file rather than one the
            // write may have left incomplete.
            System.IO.File.Delete(fileName);
        }

    }
    public static string ReadStringFromLocal(string fileName)
    {
        string content = "";
        // A missing file reads as empty content, the same as an existing empty file.
        if (File.Exists(fileName))
        {
            content = File.ReadAllText(fileName);
        }
        return content;
    }

    public static void ClearStringFromLocal(string fileName)
    {
        // FileMode.Truncate needs an existing file and cuts it to zero length; the stream is
        // closed at once because nothing is written.
        FileStream fs = new FileStream(fileName, FileMode.Truncate, FileAccess.Write);
        fs.Close();
        fs.Dispose();
    }


    public static Vector3 ScreenPointToLocalPointInTransform(Transform transform)
    {
        // Needs an active NGUI touch, because it reads UICamera.currentTouch.pos directly.
        UITools.ScreenPointToLocalPointInTransform(transform, UICamera.currentTouch.pos, UICamera.currentCamera, out Vector3 localPos);
        return localPos;
    }

    /// <summary>
    /// Returns the seconds a loop took for type 1, 2 or 3, and 0 for any other type; count sets how
    /// many position writes the loop makes.
    /// </summary>
    public static float ForTest(int type, int count)
    {
        if (type == 1)
        {
            return Test1(count);
        }
        else if (type == 2)
        {
            return Test2(count);
        }
        else if (type == 3)
        {
            return Test3(count);
        }
        return 0;
    }

    private static float Test1(int count)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 pos = hero.transform.localPosition;
        float start_time = Time.realtimeSinceStartup;

        for (int i = 0; i < count; i++)
        {
            // Sets an absolute position around the saved start on each step, so the hero ends near
            // pos; for i = 0 the offsets are x + 0 and z + 1.
            hero.transform.localPosition = new Vector3(pos.x + i % 5, pos.y, pos.z + (i + 3) % 5 - 2);
        }

        start_time = Time.realtimeSinceStartup - start_time;
        Debug.LogFormat("C# cost T : {0}", start_time);
        return start_time;
    }

    private static float Test2(int count)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 pos = hero.transform.localPosition;
        float start_time = Time.realtimeSinceStartup;

        for (int i = 0; i < count; i++)
        {
            // Reads the current position back on every step, so offsets accumulate; across any
            // five steps the x offsets are -2, -1, 0, 1, 2 and the z offsets 1, 2, -2, -1, 0, both
            // summing to zero.
            hero.transform.localPosition = new Vector3(
                hero.transform.localPosition.x + i % 5 - 2, 
                hero.transform.localPosition.y,
                hero.transform.localPosition.z + (i + 3) % 5 - 2);
        }

        start_time = Time.realtimeSinceStartup - start_time;
        Debug.LogFormat("C# cost T : {0}", start_time);
        return start_time;
    }

    private static float Test3(int count)
    {
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 pos = hero.transform.localPosition;
        float start_time = Time.realtimeSinceStartup;

        for (int i = 0; i < count; i++)
        {
            // Applies the same offsets as Test2 with +=, so every fifth step brings the hero back
            // to where that block of steps started.
            hero.transform.localPosition += new Vector3((i % 5) - 2, 0, ((i + 3) % 5) - 2);
        }

        start_time = Time.realtimeSinceStartup - start_time;
        Debug.LogFormat("C# cost T : {0}", start_time);
        return start_time;
    }

    /// <summary>
    /// 转换到UI坐标系的坐标
    /// </summary>
    /// <param name="x">原始x</param>
    /// <param name="y">原始y</param>
    /// <param name="z">原始z</param>
    /// <param name="outx">转换后x</param>
    /// <param name="outy">转换后y</param>
    /// <param name="outz">转换后z</param>
    public static void ChangeScenePosToUIPos(float x, float y, float z, out float outx, out float outy, out float outz)
    {
        // With no main camera the output is the origin.
        if (null == GameVars.mainCamera)
        {
            outx = 0;
            outy = 0;
            outz = 0;
            return;
        }
        Vector3 fromPos = new Vector3(x, y, z);
        // The world point goes to screen pixels through the scene camera, then from those pixels
        // into the UI camera's world space, so the result sits over the scene point on screen.
        fromPos = GameVars.mainCamera.WorldToScreenPoint(fromPos);
        fromPos = GameVars.uiCamera.ScreenToWorldPoint(fromPos);
        fromPos.z =fromPos.z > 0 ? 1 : -20; //z = 1 解决ui可能被摄像机挡住   z=-20  看不见主角血量
        outx = fromPos.x;
        outy = fromPos.y;
        outz = fromPos.z;
    }

    public static uint UintAandB(uint a, uint b)
    {
        // Gives script code bitwise AND; 6 & 3 gives 2.
        return a & b;
    }

    public static uint UintAorB(uint a, uint b)
    {
        // Bitwise OR; 6 | 3 gives 7.
        return a | b;
    }

    public static void SetPosition(Transform t, float x, float y, float z)
    {
        // t.transform is t itself, so these setters write the given transform.
        t.transform.position = new Vector3(x, y, z);
    }

    public static void SetLocalPosition(Transform t, float x, float y, float z)
    {
        t.transform.localPosition = new Vector3(x, y, z);
    }

    public static void SetLocalScale(Transform t, float x, float y, float z)
    {
        t.transform.localScale = new Vector3(x, y, z);

    }

    public static void GetPosition(Transform t, out float x, out float y, out float z)
    {
        // Splits the vector into three out floats for script callers.
        var pos = t.position;
        x = pos.x;
        y = pos.y;
        z = pos.z;
    }

    public static void GetLocalPosition(Transform t, out float x, out float y, out float z)
    {
        var pos = t.localPosition;
        x = pos.x;
        y = pos.y;
        z = pos.z;
    }

    public static void GetLocalScale(Transform t, out float x, out float y, out float z)
    {
        var pos = t.localScale;
        x = pos.x;
        y = pos.y;
        z = pos.z;
    }

    /// <summary>
    /// 视角最小距离
    /// </summary>
    public static float cameraMinDistance
    {
        get
        {
            // The Unity bool test fails for a missing or destroyed module or controller; the
            // getter then returns 0 and the setter does nothing. The camera properties below use
            // the same guard.
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                return MainCityModule.instance.cameraController.minDistance;
            }
            return 0;
        }
        set
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                MainCityModule.instance.cameraController.minDistance = value;
            }
        }
    }

    /// <summary>
    /// 视角最大距离
    /// </summary>
    public static float cameraMaxDistance
    {
        get
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                return MainCityModule.instance.cameraController.maxDistance;
            }
            return 0;
        }
        set
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                MainCityModule.instance.cameraController.maxDistance = value;
            }
        }
    }

    /// <summary>
    /// Takes the touch nearest the object, or the mouse, whose screen z is 0, turns it into
    /// UI-camera world space, and then into the object's local space.
    /// </summary>
    public static Vector3 GetUITouchLocalPos(GameObject obj)
    {
        //拿到摄像机屏幕坐标系
        Vector3 screenPostion = GetUITouchScenePos(obj.transform);

        //从屏幕坐标转世界坐标
        Vector3 worldPosition = UICamera.first.cachedCamera.ScreenToWorldPoint(screenPostion);

        //从世界坐标
        return obj.transform.InverseTransformPoint(worldPosition);
    }

    public static Vector3 GetUITouchWorldPos()
    {
        // Needs an active NGUI touch and converts through the first UI camera.
        Vector3 screenPostion = UICamera.currentTouch.pos;
        return UICamera.first.cachedCamera.ScreenToWorldPoint(screenPostion);
    }

    public static Vector3 GetUITouchScenePos(Transform obj)
    {
        // With no touches, the mouse position is used instead.
        if (Input.touchCount < 1)
        {
            return Input.mousePosition;
        }

        Vector3 scenePos = Vector3.zero;
        Vector3 objPos = UICamera.first.cachedCamera.WorldToScreenPoint(obj.position);

        // Squared-distance limit of 1e8, that is 10000 pixels; if no touch is closer, the result
        // stays Vector3.zero.
        float dist = 100000000;

        for (int i = 0; i < Input.touchCount; ++i)
        {
            Vector3 tempPos = Input.GetTouch(i).position;
            // Touch positions have z 0 while objPos.z holds depth, which adds the same amount for
            // every touch, so the choice of nearest touch does not change.
            float t = Vector3.SqrMagnitude(tempPos - objPos);
            if (t < dist)
            {
                scenePos = tempPos;
                dist = t;
            }
        }

        return scenePos;
    }

    /// <summary>
    /// 最小上下角度
    /// </summary>
    public static float cameraMinXAngle
    {
        get
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                return MainCityModule.instance.cameraController.minXAngle;
            }
            return 0;
        }
        set
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                MainCityModule.instance.cameraController.minXAngle = value;
            }
        }
    }

    /// <summary>
    /// 最大上下角度
    /// </summary>
    public static float cameraMaxXAngle
    {
        get
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                return MainCityModule.instance.cameraController.maxXAngle;
            }
            return 0;
        }
        set
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                MainCityModule.instance.cameraController.maxXAngle = value;
            }
        }
    }

    /// <summary>
    /// 多指控制开关
    /// </summary>
    public static bool cameraMultiTouch
    {
        get
        {
            // False when the module or its controller is missing.
            return MainCityModule.instance && MainCityModule.instance.cameraController && MainCityModule.instance.cameraController.zoomSwitch;
        }
        set
        {
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                MainCityModule.instance.cameraController.zoomSwitch = value;
            }
        }
    }

    public static int GetSkillAssembly(int index)
    {
        // Skill id 0 is returned when the skill data is not available.
        if (null != GameDataManager.Inst && null != GameDataManager.Inst.playerSkillData)
        {
            return GameDataManager.Inst.playerSkillData.GetSkillIdByIndex(index);
        }
        return 0;
    }

    //获取启动到现在的时间
    public static float realtimeSinceStartup
    {
        get
        {
            return Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// Shared start mark; calling PrintRealTimeOver without a prior start measures from 0, that is,
    /// the time since startup.
    /// </summary>
    private static float _start_time = 0;

    public static void PrintRealTimeStart()
    {
        _start_time = Time.realtimeSinceStartup;
    }

    public static void PrintRealTimeOver()
    {
        float dif = Time.realtimeSinceStartup - _start_time;
        Debug.Log(string.Format("耗时： {0}", dif.ToString()));
    }


    public static void ChangeFilterLogType(int logType)
    {
        // The accepted values match LogType numbers: 0 is Error, so only errors and exceptions
        // pass, and 3 is Log, so all regular messages pass. Other values leave the filter
        // unchanged.
        switch (logType)
        {
            case 0:
                Debug.unityLogger.filterLogType = LogType.Error;
                break;
            case 3:
                Debug.unityLogger.filterLogType = LogType.Log;
                break;
        }
    }
}
