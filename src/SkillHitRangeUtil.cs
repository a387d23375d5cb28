/*
 * Builds flat meshes in the XZ plane that outline a skill's hit area: a sector as a triangle fan
 * around a centre vertex, a circle as a full 360-degree sector, and a rectangle as two triangles.
 * The Go variants wrap each mesh in a new GameObject named SkillRange, with a MeshFilter and a
 * MeshRenderer that uses the given material, and return that object to the caller.
 */
using UnityEngine;

public static class SkillHitRangeUtil
{
    // 每线面的网格顶点数
    const int ONE_DEGREE_VERTEX_NUM = 3;

    // 创建圆形的碰撞范围
    public static GameObject CreateCircleGo(Vector3 playerPos, float radius, Vector3 posOffset, Material mat)
    {
        GameObject go = new GameObject();
        go.name = "SkillRange";
        MeshFilter mfHitRange = go.AddComponent<MeshFilter>();
        MeshRenderer mrHitRange = go.AddComponent<MeshRenderer>();
        mfHitRange.mesh = SkillHitRangeUtil.CreateCircle(playerPos, radius, posOffset);
        mrHitRange.material = mat;
        return go;
    }
    // 创建扇形的碰撞范围
    public static GameObject CreateSectorGo(Vector3 playerPos, float radius, float angle, float angleOff, Vector3 posOffset, Material mat)
    {
        GameObject go = new GameObject();
        go.name = "SkillRange";
        MeshFilter mfHitRange = go.AddComponent<MeshFilter>();
        MeshRenderer mrHitRange = go.AddComponent<MeshRenderer>();
        mfHitRange.mesh = SkillHitRangeUtil.CreateSector(playerPos, radius, angle, angleOff, posOffset);
        mrHitRange.material = mat;
        return go;
    }
    // 创建矩形碰撞范围
    public static GameObject CreateRectangleGo(Vector3 playerPos, float l, float w, float angleOffset, Vector3 posOffset, Material mat)
    {
        GameObject go = new GameObject();
        go.name = "SkillRange";
        MeshFilter mfHitRange = go.AddComponent<MeshFilter>();
        MeshRenderer mrHitRange = go.AddComponent<MeshRenderer>();
        mfHitRange.mesh = SkillHitRangeUtil.CreateRectangle(playerPos, l, w, angleOffset, posOffset);
        mrHitRange.material = mat;
        return go;
    }
#region 生成范围网格
    public static Mesh CreateCircle(Vector3 playerPos, float radius, Vector3 posOffset)
    {
        // Passing 360 takes the closed-ring path in CreateSector, where the last triangle wraps
        // back to the first rim vertex.
        return CreateSector(playerPos, radius, 360, 0, posOffset);
    }
    /// <summary>
    /// 生成扇形不规则图形
    /// </summary>
    /// <param name="playerPos">玩家位置</param>
    /// <param name="radius">扇形半径</param>
    /// <param name="angle">扇形弧度</param>
    /// <param name="angleOff">偏移角度</param>
    /// <returns></returns>
    public static Mesh CreateSector(Vector3 playerPos, float radius, float angle, float angleOff, Vector3 posOffset)
    {
        Mesh mesh = new Mesh();

        // Angles above 360 are clamped so the fan never goes past a full turn.
        if (angle > 360)
            angle = 360;

        // angle为当前范围为开口的角度 n1度为三个顶点
        int dgreenNum = ONE_DEGREE_VERTEX_NUM * Mathf.CeilToInt(angle);
        float n = angle / (float)((angle < 360) ? dgreenNum - 1 : dgreenNum);

        Vector3 playerPosOffsetTemp = playerPos + Quaternion.Euler(0, angleOff, 0) * posOffset;

        int[] triangles = new int[dgreenNum * 3];
        Vector3[] vertices = new Vector3[dgreenNum + 1];
        // 生成顶点
        vertices[0] = playerPosOffsetTemp;
        // For a partial sector the last pass only places the end rim point at +angle/2 and adds
        // no triangle, so the fan stays open; for a full circle the last triangle joins vertex
        // dgreenNum back to vertex 1.
        int tempDgree = (angle < 360) ? dgreenNum - 1 : dgreenNum;
        for (int i = 0; i < dgreenNum; i++)
        {
            // Rim points start at -angle/2 from forward and step by n degrees, so before the
            // angleOff rotation the sector is centred on +Z.
            float offangle = angle / -2 + i * n;
            Vector3 newPos = Quaternion.Euler(0f, offangle, 0f) * Vector3.forward * radius;
            vertices[i + 1] = playerPosOffsetTemp + Quaternion.Euler(0, angleOff, 0) * newPos;
            if (i >= tempDgree)
                break;
            // Each triangle is centre, current rim point, next rim point; positive yaw turns
            // clockwise seen from above, so the winding is clockwise and the faces point up.
            triangles[i * 3] = 0;
            triangles[i * 3 + 1] = i % dgreenNum + 1;
            triangles[i * 3 + 2] = (i + 1) % dgreenNum + 1;
        }
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        return mesh;
    }
    /// <summary>
    /// 生成矩形网格： 参照点为近端边的中点
    /// </summary>
    /// <param name="playerPos">玩家位置</param>
    /// <param name="l">长</param>
    /// <param name="w">宽</param>
    /// <param name="angleOffset">偏移角度</param>
    /// <returns></returns>
    public static Mesh CreateRectangle(Vector3 playerPos, float l, float w, float angleOffset, Vector3 posOffset)
    {
        Mesh mesh = new Mesh();
        Vector3[] vertices = new Vector3[4];

        // 计算出顶点坐标
        //v1
        vertices[0] = playerPos + Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / -2, 0, l));
        //v2
        vertices[1] = playerPos + Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / -2, 0, 0));
        //v3
        vertices[2] = playerPos + Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / 2, 0, 0));
        //v4
        vertices[3] = playerPos + Quaternion.Euler(0, angleOffset, 0) * (posOffset + new Vector3(w / 2, 0, l));


        // Both triangles are wound clockwise seen from above, matching the sector mesh.
        int[] triangles = new int[2 * 3] { 0, 3, 2, 2, 1, 0 };

        mesh.vertices = vertices;
        mesh.triangles = triangles;

        return mesh;
    }

#endregion
}
