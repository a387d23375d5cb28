/*
 * Builds flat, upward-facing meshes for circle, sector and rectangle skill ranges in the XZ plane.
 * It wraps each mesh in a new GameObject using the material the caller passes in. The static
 * builders work without an instance. As a component, it listens for the local hero's skill start
 * and done events on the scene dispatcher. When a skill finishes, it destroys the range objects it
 * tracks.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 特效投放设备-公共
/// </summary>
public class SkillRangeDisplayDevice : MonoBehaviour
{
    /// <summary>
    /// Range objects destroyed when the hero's skill finishes.
    /// </summary>
    private List<GameObject> m_listGoRange = new List<GameObject>();
    private Material m_mat;

    /// <summary>
    /// Created on first access and cached: an additive particle material tinted red at alpha 40 of
    /// 255.
    /// </summary>
    private Material Mat // 解决渲染顺序
    {
        get
        {
            if (m_mat == null)
            {
                m_mat = new Material(Shader.Find("Particles/Additive"));
                m_mat.SetColor(ShaderManager.instance.property_TintColor, new Color32(byte.MaxValue, 0, 0, 40));
            }
            return m_mat;
        }
    }

    /// <summary>
    /// 权重参考 1/360  权重大的时候直接填 = 占比值 * 每弧度顶点数量 * 3  当前1/6圆填120
    /// </summary>
    private const int ONE_DEGREE_VERTEX_NUM = 3;

    #region 生命周期函数
    void Awake()
    {
        // Paired with the removals in OnDestroy so the dispatcher stops calling this component
        // once it is gone.
        BaseSceneLogic.sceneEventDispatcher.AddEventListener("SceneLogic_Event_MyHeroStartUseSkill", OnSkillStart);
        BaseSceneLogic.sceneEventDispatcher.AddEventListener("SceneLogic_Event_MyHeroDoneUseSkill", OnSkillDone);
    }

    void OnDestroy()
    {
        BaseSceneLogic.sceneEventDispatcher.RemoveEventListener("SceneLogic_Event_MyHeroStartUseSkill", OnSkillStart);
        BaseSceneLogic.sceneEventDispatcher.RemoveEventListener("SceneLogic_Event_MyHeroDoneUseSkill", OnSkillDone);
    }
    #endregion

    #region 逻辑函数
    void OnSkillStart(UEventData eventData)
    {
    }

    void OnSkillDone(UEventData eventData)
    {
        for (int i = 0; i < m_listGoRange.Count; ++i)
        {
            GameObject.DestroyObject(m_listGoRange[i]);
        }
    }

    #endregion

    #region 接口函数

    /// <summary>
    /// 创建 圆
    /// </summary>
    public static GameObject CreateCircleGo(Vector3 playerPos, float radius, Vector3 posOffset, Material mat)
    {
        // Each call makes a new object named "SkillRange"; the caller owns it and must destroy it.
        GameObject goRange = new GameObject("SkillRange");
        MeshFilter mf = goRange.AddComponent<MeshFilter>();
        MeshRenderer mr = goRange.AddComponent<MeshRenderer>();
        mf.mesh = CreateCircle(playerPos, radius, posOffset);
        mr.material = mat;
        return goRange;
    }

    /// <summary>
    /// 创建 扇形 
    /// </summary>
    public static GameObject CreateSectorGo(Vector3 playerPos, float radius, float angle, float angleOff, Vector3 posOffset, Material mat)
    {
        GameObject goRange = new GameObject("SkillRange");
        MeshFilter mf = goRange.AddComponent<MeshFilter>();
        MeshRenderer mr = goRange.AddComponent<MeshRenderer>();
        mf.mesh = CreateSector(playerPos, radius, angle, angleOff, posOffset);
        mr.material = mat;
        return goRange;
    }

    /// <summary>
    /// 矩形
    /// </summary>
    public static GameObject CreateRectangleGo(Vector3 playerPos, float l, float w, float angleOffset, Vector3 posOffset, Material mat)
    {
        GameObject goRange = new GameObject("SkillRange");
        MeshFilter mf = goRange.AddComponent<MeshFilter>();
        MeshRenderer mr = goRange.AddComponent<MeshRenderer>();
        mf.mesh = CreateRectangle(playerPos, l, w, angleOffset, posOffset);
        mr.material = mat;
        return goRange;
    }

    #region 特殊参考
    /// <summary>
    /// 创建 圆 
    /// </summary>
    /// <param name="playerPos">角色位置</param>
    /// <param name="radius">半径</param>
    public static Mesh CreateCircle(Vector3 playerPos, float radius, Vector3 posOffset)
    {
        // A circle is a 360 degree sector with no rotation.
        return CreateSector(playerPos, radius, 360, 0, posOffset);
    }

    /// <summary>
    /// 创建 扇形 
    /// </summary>
    /// <param name="playerPos">角色位置</param>
    /// <param name="radius">半径</param>
    public static Mesh CreateSector(Vector3 playerPos, float radius, float angle, float angleOff, Vector3 posOffset)
    {
        Mesh mesh = new Mesh();

        // angle is expected to be zero or more; values above 360 are clamped.
        if (angle > 360) angle = 360;

        // Three segments per started degree: 60 gives 180 segments of 1/3 degree each, 0.5 rounds
        // up to 3, and 0 gives no triangles.
        int weight = 3 * Mathf.CeilToInt(angle);//权重
        float weightAngle = angle / weight;//单位权重角

        Vector3 finalPos = playerPos + Quaternion.Euler(0, angleOff, 0) * posOffset;
        int[] stip = new int[weight * 3];
        Vector3[] poss = new Vector3[angle < 360 ? weight + 2 : weight + 1];
        // Vertex 0 is the centre; angleOff turns posOffset and the arc about playerPos.
        poss[0] = finalPos;//中心点

        // Every segment is filled; for a full circle the modulo below makes its last triangle close
        // back onto vertex 1, while a sector gets one extra rim vertex at +angle/2.
        int endIndex = weight;
        for (int i = 0; i < endIndex; ++i)
        {
            // Segments start at -angle/2, so before rotation the sector is centred on +Z.
            float curAngle = (angle / -2) + (i * weightAngle);
            Vector3 dir = Quaternion.Euler(0, curAngle, 0) * Vector3.forward;
            dir = dir * radius;
            poss[i + 1] = finalPos + (Quaternion.Euler(0, angleOff, 0) * dir);//顶点圆点
            stip[i * 3] = 0;//始终是圆心
            // Triangles run centre, current rim vertex, next rim vertex with rising yaw, which is
            // clockwise seen from above, so they face up in Unity.
            stip[i * 3 + 1] = (i % (weight)) + 1;
            stip[i * 3 + 2] = ((i + 1) % (poss.Length - 1)) + 1;
        }
        if (angle < 360) poss[weight + 1] = finalPos + (Quaternion.Euler(0, angleOff + angle / 2, 0) * Vector3.forward) * radius;
        mesh.vertices = poss;
        mesh.triangles = stip;
        return mesh;
    }

    /// <summary>
    /// 矩形
    /// </summary>
    public static Mesh CreateRectangle(Vector3 playerPos, float l, float w, float angleOffset, Vector3 posOffset)
    {
        Mesh mesh = new Mesh();
        Vector3[] poss = new Vector3[4];
        // The rectangle starts at the offset point and extends l along +Z, with width w centred on
        // X; like the sector, it is turned about playerPos.
        poss[0] = playerPos + (Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / -2.0f, 0, l))); //变换坐标使之与屏幕坐标相匹配  
        poss[1] = playerPos + (Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / -2.0f, 0, 0))); //变换坐标使之与屏幕坐标相匹配  
        poss[2] = playerPos + (Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / 2.0f, 0, 0))); //变换坐标使之与屏幕坐标相匹配  
        poss[3] = playerPos + (Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / 2.0f, 0, l))); //变换坐标使之与屏幕坐标相匹配  

        // Both triangles wind clockwise seen from above, so the quad faces up.
        int[] tris = new int[6] { 0, 3, 2, 2, 1, 0 };
        mesh.vertices = poss;
        mesh.triangles = tris;
        return mesh;
    }
    #endregion

    #endregion
}
