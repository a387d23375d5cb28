/*
 * Holds the part names for a preview character and builds its root object, either fresh or by
 * reusing the existing model after clearing its children. It then attaches a PackRoleRunAction
 * that receives the same info object, so that component can look up each part's animator by name
 * through FindChildRecursive.
 */
using UnityEngine;

/// <summary>
/// 用于合成角色
/// </summary>

/// <summary>
/// 资源配置
/// </summary>
[System.Serializable]
public class PackRoleInSceneConfig
{
    public string[] hairs = new string[] { };

    public string[] weapons = new string[] { };

    public string[] bodys = new string[] { };

    public string[] mountes = new string[] { };

    public string[] winges = new string[] { };
}

[System.Serializable]
public class PackRoleInSceneInfo
{
    /// <summary>
    /// Each name is both a part label and the child object name that PackRoleRunAction searches
    /// for; body also names a newly created root.
    /// </summary>
    public string body = "";
    public string wing = "";
    public string hair = "";
    public string mount = "";
    public string weapon = "";
}

[System.Serializable]
public class PackRoleInSceneSelectInfo
{
    public int bodyIndex;
    public int wingIndex;
    public int mountIndex;
    public int weaponIndex;
    public int hairIndex;
    public int sexIndex;
    public int jobIndex;
}

public class PackRoleInScene : MonoBehaviour
{

    #region 可序列化字段

    public PackRoleInSceneConfig config;

    public PackRoleInSceneInfo info = new PackRoleInSceneInfo();
    public PackRoleInSceneSelectInfo selectInfo = new PackRoleInSceneSelectInfo();

    public GameObject model;

    #endregion

    void Start()
    {
    }

    void Update()
    {

    }

    /// <summary>
    /// 合成角色
    /// </summary>
    /// <param name="makeNew"></param>
    public void PackRole(bool makeNew)
    {
        // makeNew always creates another root, leaving any previous model in place but no longer
        // held by this field; otherwise the existing root is emptied and reused, or created if
        // there is none.
        if (makeNew)
        {
            model = new GameObject(info.body);
        }
        else
        {
            if ( model!=null)
            {
                NGUITools.DestroyChildren(model.transform);
            }
            else
            {
                model = new GameObject(info.body);
            }
        }
        PackRoleModel(model);
        // AddMissingComponent keeps a single run action on a reused root, and info must be
        // assigned here before that component's Start, which reads it to find the animators.
        NGUITools.AddMissingComponent<PackRoleRunAction>(model).info = info;       
    }

    /// <summary>
    /// 这是准备一个新的模型
    /// </summary>
    /// <param name="model"></param>
    public void PackRoleModel(GameObject model)
    {
    }

    public void PackRoleHair(GameObject bodyObj)
    {
    }

    public void PackRoleWing(GameObject bodyObj)
    {
      
    }

    public void PackRoleWeapon(GameObject bodyObj)
    {
        
    }

    /// <summary>
    /// 增加骑乘`
    /// </summary>
    /// <param name="bodyObj"></param>
    private void PackRoleRide(GameObject bodyObj)
    {
  
    }

    /// <summary>
    /// 从父物体中递归查找是否包含某个物体
    /// </summary>
    /// <param name="childName"></param>
    /// <param name="parentTrans"></param>
    /// <returns></returns>
    public static Transform FindChildRecursive(Transform parentTrans, string childName)
    {
        //如果找到了 返回
        //从子物体根部开始找起
        Transform childTrans = parentTrans.Find(childName);
        // Direct children are checked first, then each child's subtree depth-first, so a match
        // among direct children wins over a deeper one; null is returned if the name is nowhere
        // below.
        if (childTrans != null)
        {
            return childTrans;
        }

        //如果不符合条件 则判断是否包含子物体
        for (int i = 0; i < parentTrans.childCount; i++)
        {
            //递归返回值
            Transform resultTrans = FindChildRecursive(parentTrans.GetChild(i), childName);

            //有找到 返回对应的
            if (resultTrans != null)
            {
                return resultTrans;
            }
        }
        //没有找到 这循环返回null
        return null;
    }

    private static string GetAssetPath(string path)
    {
                int i = path.IndexOf("Assets");
                path = path.Substring(i);

        return path;
    }
}
