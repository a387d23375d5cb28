/*
 * Draws a flat five-cornered fan of five triangles around a centre point with a given texture, in
 * edit mode as well as play mode. Start finds or adds the MeshFilter and MeshRenderer, replaces
 * any mesh and material this component made earlier, builds the mesh and sets a new material.
 * Update then scales each outer point toward the centre by its rate field every frame.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WuJiaoXingRender : MonoBehaviour
{
    private bool isInit = false;
    public Texture2D texture;

    private MeshFilter meshFilter;
    private MeshRenderer meshRender;

    private static Vector3 posC = new Vector3(0, 0, 0);
    private static Vector3 pos1 = new Vector3(0, 1, 0);
    private static Vector3 pos2 = new Vector3(1, 0.236f, 0);
    private static Vector3 pos3 = new Vector3(0.627f, -1, 0);
    private static Vector3 pos4 = new Vector3(-0.627f, -1, 0);
    private static Vector3 pos5 = new Vector3(-1, 0.236f, 0);

    private static Vector2 uvC = new Vector2(0.5f, 0.5f);
    private static Vector2 uv1 = new Vector2(0.5f, 1);
    private static Vector2 uv2 = new Vector2(1, 0.62f);
    private static Vector2 uv3 = new Vector2(0.8f, 0);
    private static Vector2 uv4 = new Vector2(0.2f, 0);
    private static Vector2 uv5 = new Vector2(0f, 0.62f);

    /// <summary>
    /// Each of the 15 vertices belongs to one triangle. Triangle k holds outer point k+1, the next
    /// outer point and the centre, so each outer point is stored twice.
    /// </summary>
    Vector2[] uvs = new Vector2[15];
    Vector3[] verts = new Vector3[15];
    int[] indexes = new int[15];
    Color[] colors = new Color[15];
    Mesh mesh;

    [Range(0.1f, 1f)]
    public float rate1 = 1;
    [Range(0.1f, 1f)]
    public float rate2 = 1;
    [Range(0.1f, 1f)]
    public float rate3 = 1;
    [Range(0.1f, 1f)]
    public float rate4 = 1;
    [Range(0.1f, 1f)]
    public float rate5 = 1;

    /// <summary>
    /// Unscaled copies of the built mesh, so each frame's scaling starts from the original
    /// positions instead of compounding.
    /// </summary>
    Vector2[] initUvs = new Vector2[15];
    Vector3[] initVerts = new Vector3[15];

    void Start()
    {
        if (isInit)
            return;
        if (meshFilter == null)
        {
            gameObject.AddComponent<MeshFilter>();
            meshFilter = gameObject.GetComponent<MeshFilter>();
        }
        if (mesh == null)
        {
            // A mesh with this name is treated as one this component built, and it is destroyed
            // before a new one is made unless another instance still uses it.
            if (meshFilter.sharedMesh != null && meshFilter.sharedMesh.name == "WuJiaoXingRender" && !UsedByOther(meshFilter.sharedMesh))
                DestroyOwned(meshFilter.sharedMesh);
            CreateMesh();
            meshFilter.sharedMesh = mesh;
        }
        if (meshRender == null)
        {
            gameObject.AddComponent<MeshRenderer>();
            meshRender = gameObject.GetComponent<MeshRenderer>();
        }

        Shader shader = ShaderManager.instance.LoadShader("Unlit/WuJiaoXingRender","WuJiaoXingRender");
        if (meshRender.sharedMaterial != null && meshRender.sharedMaterial.name == "WuJiaoXingRender" && !UsedByOther(meshRender.sharedMaterial))
            DestroyOwned(meshRender.sharedMaterial);
        meshRender.sharedMaterial = new Material(shader);
        meshRender.sharedMaterial.name = "WuJiaoXingRender";
        meshRender.sharedMaterial.SetTexture("_MainTex", texture);
        // 5000 is the highest render queue Unity accepts, so this material draws after the other
        // queues.
        meshRender.sharedMaterial.renderQueue = 5000;
        isInit = true;
    }

    private static void DestroyOwned(UnityEngine.Object obj)
    {
        // Destroy cannot be called outside play mode, so edit-mode cleanup uses DestroyImmediate.
        if (Application.isPlaying)
            Destroy(obj);
        else
            DestroyImmediate(obj);
    }

    // A copy made by Instantiate or by duplicating starts with the original's mesh and material,
    // which stay the original's.
    private bool UsedByOther(UnityEngine.Object obj)
    {
        foreach (WuJiaoXingRender other in Resources.FindObjectsOfTypeAll<WuJiaoXingRender>())
        {
            if (other != this && (other.mesh == obj || (other.meshRender != null && other.meshRender.sharedMaterial == obj)))
                return true;
        }
        return false;
    }

    private void CreateMesh()
    {
        verts[0] = pos1;
        verts[1] = pos2;
        verts[2] = posC;

        verts[3] = pos2;
        verts[4] = pos3;
        verts[5] = posC;

        verts[6] = pos3;
        verts[7] = pos4;
        verts[8] = posC;

        verts[9] = pos4;
        verts[10] = pos5;
        verts[11] = posC;

        verts[12] = pos5;
        verts[13] = pos1;
        verts[14] = posC;


        uvs[0] = uv1;
        uvs[1] = uv2;
        uvs[2] = uvC;

        uvs[3] = uv2;
        uvs[4] = uv3;
        uvs[5] = uvC;

        uvs[6] = uv3;
        uvs[7] = uv4;
        uvs[8] = uvC;

        uvs[9] = uv4;
        uvs[10] = uv5;
        uvs[11] = uvC;

        uvs[12] = uv5;
        uvs[13] = uv1;
        uvs[14] = uvC;

        for (int i = 0; i < 15; i++)
        {
            initUvs[i] = uvs[i];
            initVerts[i] = verts[i];
            // Every vertex colour is red, and the index list runs 0 to 14 in order, so the
            // triangles read the vertex array as it stands.
            colors[i] = Color.red;
            indexes[i] = i;
        }

        mesh = new Mesh();
        mesh.name = "WuJiaoXingRender";
        mesh.vertices = verts;
        mesh.colors = colors;
        mesh.uv = uvs;
        mesh.SetTriangles(indexes, 0);
    }

    void Update()
    {
        if (!isInit)
            return;
        updateRate(0, rate1);
        updateRate(1, rate2);
        updateRate(2, rate3);
        updateRate(3, rate4);
        updateRate(4, rate5);
    }

    private void updateRate(int index, float rate)
    {
        int index1 = index * 3;
        // Outer point index+1 sits at 3·index in its own triangle and at 3·index - 2 in the
        // previous one; for index 0 that is -2, wrapped to 13, the pos1 copy in the last triangle.
        // UVs are left as built, so the same texture area fills the smaller shape.
        int index2 = index * 3 - 2;
        if (index2 < 0)
            index2 += 15;

        Vector3 posx = initVerts[index1];
        posx *= rate;
        verts[index1] = posx;

        posx = initVerts[index2];
        posx *= rate;
        verts[index2] = posx;
        mesh.vertices = verts;
    }
}
